/*
 * Loads a cloth's Live2D prefab from an asset bundle, instantiates it, and adds the blink, mouth,
 * look, animation, tap and zoom components used by the other classes in this namespace.
 * SetActiveCloth keeps the choice in static fields. Init acts only after Awake has set
 * awakeCalled, so a choice made before this object wakes is built in Awake, and a later choice
 * rebuilds the model at once. Init swaps the model and sets its Animator. StartupSetup then sets
 * layers, components, the display image and parameters, and points this object's camera at a
 * render texture. Awake also publishes this object as the static instance that
 * DalrazoLive2DAnimation and TouchLook call.
 */
using Live2D.Cubism.Core;
using Live2D.Cubism.Framework;
using Live2D.Cubism.Framework.MouthMovement;
using System;
using System.Linq;
using Live2D.Cubism.Framework.LookAt;
using Live2D.Cubism.Rendering;
using Dravetix.CommonUtilities;
using Dravetix.ToshibaTTSWrapper;
using UnityEngine;
using UnityEngine.UI;

namespace Dravetix.DalrazoLive2DWrapper {
    public class Live2DMain : MonoBehaviour {
        /// <summary>
        /// Per-cloth settings: a name matched against the bundle ID in Init, an animator
        /// controller, and motion and face clips. Each default is the first clip whose
        /// defaultAnimation flag is set, or null if no clip has it.
        /// </summary>
        [Serializable]
        public class ClothPrefab {
            [SerializeField] public string clothName;

            private GameObject _clothPrefab;

            [SerializeField] public RuntimeAnimatorController runtimeAnimatorController;

            public GameObject clothPrefab {
                // Loads through the static bundle ID and prefab name last passed to
                // SetActiveCloth, not through anything on this entry, and caches the result. A
                // null result is requested again on the next access.
                get {
                    if (_clothPrefab == null) {
                        _clothPrefab =
                            AssetBundleManager.instance.GetLive2D(Live2DMain.clothBundleID, Live2DMain.clothPrefabName);
                    }

                    return _clothPrefab;
                }
            }

            [SerializeField]
            public DravetixLive2DAnimData[] motion;

            [SerializeField]
            public DravetixLive2DAnimData[] faceAnimation;

            public DravetixLive2DAnimData defaultMotion {
                get {
                    return motion.FirstOrDefault(x => {
                        return x.defaultAnimation;
                    });
                }
            }

            public DravetixLive2DAnimData defaultFaceAnimation {
                get {
                    return faceAnimation.FirstOrDefault(x => {
                        return x.defaultAnimation;
                    });
                }
            }
        }

        [SerializeField] private ClothPrefab[]                    clothPrefabs;
        public                   GameObject                       live2dGameObject;
        public                   Material                         Live2DMaterial;
        [SerializeField]
        private DravetixLive2DSpecialParameterData[]               lookParameterNames;
        [SerializeField]
        private string[]                                           mouthOpenParameterNames;
        [SerializeField]
        private float                                              mouthOpenGain = 10f;
        [SerializeField]
        private bool                                               disableZoomPan = false;
        [SerializeField]
        private bool disableLookAt = false;
        [SerializeField]
        private bool                                               useOrthographicCameraZoomPan = true;


        private GameObject                                         lookAtTarget;
        private CubismLookController                               lookController;
        private CubismAudioMouthInput                              mouthInput;
        private Camera                                             camera;
        public  LayerMask                                          Live2DModelLayer;
        public  RawImage                                           displayImage;
        public  RenderTexture                                      renderTexture;

        private DalrazoLive2DAnimation _live2DAnimation;

        public  DalrazoLive2DAnimation                           live2DAnimation {
            get {
                if (_live2DAnimation == null) {
                    _live2DAnimation = live2dGameObject.GetComponent<DalrazoLive2DAnimation>();
                }

                return _live2DAnimation;
            }
        }

        /// <summary>
        /// Write-only. The value is ignored while mouthInput is null, which holds until Init has
        /// run in play mode.
        /// </summary>
        public AudioSource mouthAudioSource {
            set {
                if (mouthInput == null) {
                    return;
                }

                mouthInput.AudioInput = value;
            }
        }

        /// <summary>
        /// Runs after the new model is instantiated, since every step except the camera settings
        /// returns early or does nothing without live2dGameObject. The layer must be set before the
        /// camera's culling mask can select the model.
        /// </summary>
        private void StartupSetup() {
            MatchLive2DLayer();
            AddDravetixzmLive2DWrapperComponents();
            UpdateDisplayImageSettings();
            FixLive2DParameterTypes();

            camera = GetComponent<Camera>();
            camera.transparencySortMode = TransparencySortMode.Orthographic;
            camera.cullingMask = Live2DModelLayer;
            camera.targetTexture = renderTexture;
            camera.orthographic = true;
            // Takes the model's layer out of the main camera's mask, so the model appears only
            // through the render texture.
            Camera.main.cullingMask &= ~(1 << GetLayerFromMask());
            MoveLive2DModel();
        }

        /// <summary>
        /// Log base 2 turns a one-bit mask into its layer index. For example, mask 256 gives layer
        /// 8. With several bits set, the cast truncates to the highest layer.
        /// </summary>
        private int GetLayerFromMask() {
            return (int)Mathf.Log((uint)Live2DModelLayer.value, 2);
        }

        public static Live2DMain instance;
        private        bool      awakeCalled = false;

        /// <summary>
        /// awakeCalled is set before Init, so the guard in Init lets a cloth chosen earlier be
        /// built now.
        /// </summary>
        private void Awake() {
            instance    = this;
            awakeCalled = true;
            Init();
        }

        private static string clothName;
        private static string clothBundleID;
        private static string clothPrefabName;
        /// <summary>
        /// Static so a cloth can be chosen before any Live2DMain exists; each call on a live
        /// instance runs Init again and replaces the model with a new one.
        /// </summary>
        public static  void   SetActiveCloth(string newClothName, string newClothBundleID, string prefabname) {
            Debug.Log("SetActiveCloth:" + newClothName);
            clothName       = newClothName;
            clothBundleID   = newClothBundleID;
            clothPrefabName = prefabname;
            if (instance != null) {
                instance.Init();
            }
        }

        [NonSerialized]
        public ClothPrefab activeCloth;

        public void Init() {
            // Nothing happens until a cloth has been chosen and Awake has run.
            if (string.IsNullOrEmpty(clothName) || !awakeCalled) {
                return;
            }

            GameObject active = null;
            // Compares each entry's clothName with the bundle ID. When nothing matches, cp stays
            // null and the prefab's own ModelSetting supplies activeCloth.
            var        cp     = clothPrefabs.FirstOrDefault(x => { return x.clothName == clothBundleID; });
            Debug.Log("cloth request:" + clothName);
            active = AssetBundleManager.instance.GetLive2D(clothBundleID, clothPrefabName);

            if (active == null) {
                Debug.LogErrorFormat("Cloth {0} prefab is null", clothName);
                return;
            }

            // The old model is destroyed before the new one is made, so repeated SetActiveCloth
            // calls keep one model.
            if (live2dGameObject != null) {
                Destroy(live2dGameObject);
            }

            live2dGameObject = Instantiate(active);

            AddBlinkComponentToInstantiatedLive2D();

            if (cp != null) {
                this.AddOrGetComponent<ModelSetting>(live2dGameObject).clothPrefab = cp;
            }

            // If no entry matched above, the prefab must already carry a ModelSetting, because
            // GetComponent would otherwise give null here.
            activeCloth = live2dGameObject.GetComponent<ModelSetting>().clothPrefab;

            // Reading clothPrefab runs the lazy bundle load. The controller is applied only if the
            // instance's Animator has none.
            SetupAnimatorComponent(activeCloth.clothPrefab, activeCloth.runtimeAnimatorController);

            StartupSetup();

            #region 再生中しか動かない設定

            // Look and mouth wiring happens only in play mode. Any previous look target is
            // destroyed so each Init leaves one. The new target starts inactive; LookAt shows it
            // and StopLook hides it.
            if (Application.isPlaying) {
                if (lookAtTarget != null) {
                    Destroy(lookAtTarget);
                }

                lookAtTarget = new GameObject("Live2D Look Target");
                lookAtTarget.AddComponent<CubismLookTargetBehaviour>();
                lookAtTarget.SetActive(false);
                lookController        = live2dGameObject.GetComponent<CubismLookController>();
                lookController.Target = lookAtTarget;
                mouthInput            = live2dGameObject.GetComponent<CubismAudioMouthInput>();
                // mouthInput must be assigned before the mouthAudioSource setter below, because
                // that setter does nothing while mouthInput is null.
                mouthInput.Gain       = mouthOpenGain;
                // 喋っている声で口が動くように
                mouthAudioSource      = VoiceSpeak.instance.Speaker;
            }

            #endregion
        }

        /// <summary>
        /// Finds the eye-open parameters by their child names under Parameters. It adds
        /// CubismEyeBlinkParameter to each one at most once and skips any the model lacks.
        /// </summary>
        private void AddBlinkComponentToInstantiatedLive2D() {
            var instantiated = live2dGameObject.transform.Find("Parameters");
            var leftEye      = instantiated.Find("ParamEyeLOpen");
            var rightEye     = instantiated.Find("ParamEyeROpen");

            if (leftEye != null && leftEye.GetComponent<CubismEyeBlinkParameter>() == null) {
                leftEye.gameObject.AddComponent<CubismEyeBlinkParameter>();
            }

            if (rightEye != null && rightEye.GetComponent<CubismEyeBlinkParameter>() == null) {
                rightEye.gameObject.AddComponent<CubismEyeBlinkParameter>();
            }
        }

        private void AttachMaterialToLive2DModel() {
            Transform drawables = live2dGameObject.transform.Find("Drawables");
            for (int i = 0; i < drawables.childCount; i++) {
                CubismRenderer renderer = drawables.GetChild(i).GetComponent<CubismRenderer>();
                if (renderer != null) {
                    renderer.Material = Live2DMaterial;
                }
            }
        }

        public void SetLive2DModelEnabled(bool enabled) {
            live2dGameObject?.SetActive(enabled);
        }

        /// <summary>
        /// Puts the model two units along this camera's forward axis, with identity rotation and
        /// unit scale, so it sits in front of the camera.
        /// </summary>
        private void MoveLive2DModel() {
            if (live2dGameObject != null) {
                live2dGameObject.transform.position = transform.position + transform.forward * 2f;
                live2dGameObject.transform.rotation = Quaternion.identity;
                live2dGameObject.transform.localScale = Vector3.one;
            }
        }

        private void MatchLive2DLayer() {
            if (live2dGameObject != null) {
                SetLayerRecursive(GetLayerFromMask(), live2dGameObject.transform);
            }
        }

        /// <summary>
        /// Converts through the main camera, not the model camera, with z set to 0. It needs Init
        /// to have run in play mode, because lookAtTarget is created there.
        /// </summary>
        public void LookAt(Vector3 screenPoint) {
            screenPoint.z = 0;
            Vector3 worldPoint = Camera.main.ScreenToWorldPoint(screenPoint);
            lookAtTarget.transform.position = worldPoint;

            lookAtTarget.SetActive(true);
        }

        public void StopLook() {
            lookAtTarget.SetActive(false);
        }

        /// <summary>
        /// Returns the existing component or adds one. With dontAdd set, the result can be null.
        /// </summary>
        private T AddOrGetComponent<T>(GameObject go, bool dontAdd = false) where T : Component {
            T component = go.GetComponent<T>();
            if (component == null && !dontAdd) {
                component = go.AddComponent<T>();
            }

            return component;
        }

        /// <summary>
        /// First strips CubismLookParameter from every parameter not listed in lookParameterNames.
        /// Next it adds or reuses one on each listed parameter the model has, applying the
        /// configured factor and axis unless the entry keeps the defaults. Finally, mouth-open
        /// names get a CubismMouthParameter in the same way.
        /// </summary>
        private void FixLive2DParameterTypes() {
            if (live2dGameObject == null) {
                return;
            }

            Transform instantiated = live2dGameObject.transform.Find("Parameters");

            CubismLookParameter[] instantiatedLookParameters =
                instantiated.GetComponentsInChildren<CubismLookParameter>();
            for (int i = 0; i < instantiatedLookParameters.Length; i++) {
                if (!lookParameterNames.Select(x => x.parameterName)
                        .Contains(instantiatedLookParameters[i].transform.name)) {
                    // DestroyImmediate removes the component now, before the named parameters are
                    // handled below.
                    DestroyImmediate(instantiatedLookParameters[i]);
                }
            }

            foreach (DravetixLive2DSpecialParameterData name in lookParameterNames) {
                Debug.Log("paramName:" + name.parameterName);
                Transform t = instantiated.Find(name.parameterName);
                if (t == null) {
                    continue;
                }

                CubismParameter cubismParameter = t.gameObject.GetComponent<CubismParameter>();
                CubismLookParameter component = this.AddOrGetComponent<CubismLookParameter>(t.gameObject);
                // Calls any Reset method on the parameter's GameObject, and is silent if there is
                // none.
                component.SendMessage("Reset", SendMessageOptions.DontRequireReceiver);
                if (!name.defaultFactor) {
                    component.Factor = name.factor;
                }

                if (!name.defaultAxis) {
                    component.Axis = name.axis;
                }
            }

            foreach (string name in mouthOpenParameterNames) {
                Transform t = instantiated.Find(name);
                // As in the look loop, a name the model lacks is skipped.
                if (t == null) {
                    continue;
                }

                CubismParameter cubismParameter = t.gameObject.GetComponent<CubismParameter>();
                CubismMouthParameter component = this.AddOrGetComponent<CubismMouthParameter>(t.gameObject);
            }
        }

        /// <summary>
        /// ModelController is enabled only when orthographic zoom/pan is selected and not disabled.
        /// ZoomDrag, added in UpdateDisplayImageSettings, is enabled only in the opposite case, so
        /// at most one of them is active.
        /// </summary>
        private void AddDravetixzmLive2DWrapperComponents() {
            if (live2dGameObject == null) {
                return;
            }

            // ControllerにModelController.csアタッチ
            this.AddOrGetComponent<ModelController>(gameObject).enabled =
                useOrthographicCameraZoomPan && !disableZoomPan;

            this.AddOrGetComponent<DalrazoLive2DAnimation>(live2dGameObject);
            CubismEyeBlinkController cubismEyeBlinkController =
                this.AddOrGetComponent<CubismEyeBlinkController>(live2dGameObject);
            CubismMouthController cubismMouthController =
                this.AddOrGetComponent<CubismMouthController>(live2dGameObject);
            this.AddOrGetComponent<CubismAutoEyeBlinkInput>(live2dGameObject);
            this.AddOrGetComponent<CubismLookController>(live2dGameObject);
            this.AddOrGetComponent<CubismAudioMouthInput>(live2dGameObject);

            // Blink multiplies the animated eye value, starting fully open. The mouth adds its
            // opening to the animated value, starting closed.
            cubismEyeBlinkController.BlendMode = CubismParameterBlendMode.Multiply;
            cubismEyeBlinkController.EyeOpening = 1.0f;
            cubismMouthController.BlendMode = CubismParameterBlendMode.Additive;
            cubismMouthController.MouthOpening = 0.0f;
        }

        private void SetupAnimatorComponent(GameObject prefab, RuntimeAnimatorController runtimeAnimatorController) {
            if (live2dGameObject == null) {
                return;
            }

            Animator animator = this.AddOrGetComponent<Animator>(live2dGameObject);
            if (animator.runtimeAnimatorController == null) {
                animator.runtimeAnimatorController = runtimeAnimatorController;
            }
        }

        /// <summary>
        /// Without an assigned image, it searches by object name, trying ModelImage and then
        /// CharacterModel2, and stops if neither exists. The aspect ratio comes from the render
        /// texture; for example, 1024×512 gives 2.
        /// </summary>
        private void UpdateDisplayImageSettings() {
            if (displayImage == null) {
                displayImage = GameObject.Find("ModelImage")?.GetComponent<RawImage>();
                if (displayImage == null) {
                    displayImage = GameObject.Find("CharacterModel2")?.GetComponent<RawImage>();
                }
            }

            if (displayImage == null) {
                return;
            }

            AspectRatioFitter aspectRatioFitter = this.AddOrGetComponent<AspectRatioFitter>(displayImage.gameObject);
            aspectRatioFitter.aspectRatio =
                (float)renderTexture.width / renderTexture.height;
            aspectRatioFitter.aspectMode = AspectRatioFitter.AspectMode.FitInParent;

            // displayImage is itself a RawImage, so this returns it rather than adding a new one.
            RawImage rawImage = this.AddOrGetComponent<RawImage>(displayImage.gameObject);
            rawImage.texture = renderTexture;
            rawImage.raycastTarget = false;

            // turning off raycastTarget would obstruct OnPointerClick event from firing
            // on the UI hit area parent
            Graphic maskableGraphic = displayImage.transform.parent.GetComponent<MaskableGraphic>();
            maskableGraphic.raycastTarget = true;

            // The parent of the image must have a MaskableGraphic, and it receives taps and the
            // zoom gestures. The image itself receives drags for looking.
            this.AddOrGetComponent<ZoomDrag>(displayImage.transform.parent.gameObject).enabled =
                !useOrthographicCameraZoomPan && !disableZoomPan;
            this.AddOrGetComponent<Live2DTap>(displayImage.transform.parent.gameObject);
            this.AddOrGetComponent<TouchLook>(displayImage.gameObject).enabled = !disableLookAt;
        }

        /// <summary>
        /// Sets the layer on trans and all its descendants. Each child is set in the loop, and its
        /// own children are set by the recursive call.
        /// </summary>
        private void SetLayerRecursive(int newLayer, Transform trans) {
            trans.gameObject.layer = newLayer;
            foreach (Transform child in trans) {
                child.gameObject.layer = newLayer;
                
                if (child.childCount > 0) {
                    SetLayerRecursive(newLayer, child.transform);
                }
            }
        }
    }
}
