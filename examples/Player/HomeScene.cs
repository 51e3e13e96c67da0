/*
 * Builds the home scene in code. It creates an orthographic main camera and a canvas whose
 * full-screen hit area holds the model image. It sets up a Live2DTap whose tap event records hit
 * or miss in lastTap and taps. A separate Live2D camera carries Live2DMain, configured with two
 * costumes that share one animator controller, and the costume saved in SaveData is activated
 * last. Tap, Drag, EndDrag and Touch move the pointer or set the touches, then send the events.
 * Show reports the model, its animation layers, the look target, the camera, the image and the tap
 * count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Dravetix.DalrazoLive2DWrapper;
using Live2D.Cubism.Framework.LookAt;
using SelmeLio;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Object = UnityEngine.Object;

/// <summary>The home scene with the Live2D character view, as its scene file holds it.</summary>
public static class HomeScene
{
    /// <summary>What the tap event last reported: "hit", "miss" or null.</summary>
    public static string lastTap;
    /// <summary>
    /// Counts the reports from the tap event since the last Build.
    /// </summary>
    static int taps;

    public static void Build()
    {
        // Both are reset so that Show reflects only taps made after this build.
        lastTap = null;
        taps = 0;
        var mainCamera = new GameObject("Main Camera", typeof(Camera)) { tag = "MainCamera" };
        mainCamera.transform.position = new Vector3(0, 0, -10);
        mainCamera.GetComponent<Camera>().orthographic = true;

        var canvas = new GameObject("Canvas", typeof(RectTransform));
        var hitArea = new GameObject("HitArea", typeof(RectTransform), typeof(Image));
        hitArea.transform.SetParent(canvas.transform);
        ((RectTransform)hitArea.transform).sizeDelta = new Vector2(1080, 1920);
        var modelImage = new GameObject("ModelImage", typeof(RectTransform), typeof(RawImage));
        modelImage.transform.SetParent(hitArea.transform);
        ((RectTransform)modelImage.transform).anchoredPosition = new Vector2(240, 560);
        ((RectTransform)modelImage.transform).sizeDelta = new Vector2(600, 800);
        // tapEvent is a non-public field, so its declared type is read from the field and
        // instantiated with non-public constructors allowed. The cast requires that type to derive
        // from UnityEvent<bool>.
        var tapEvent = (UnityEvent<bool>)Activator.CreateInstance(typeof(Live2DTap).GetField("tapEvent", BindingFlags.Instance | BindingFlags.NonPublic).FieldType, true);
        tapEvent.AddListener(hit =>
        {
            lastTap = hit ? "hit" : "miss";
            taps++;
        });
        // The tapped animations name the clips built below: Wave and Nod are motions, and
        // FaceSmile is a face animation.
        hitArea.AddComponent<Live2DTap>()
            .Set("tappedAnimation", new[] { "Wave", "Nod", "FaceSmile" })
            .Set("live2dImage", modelImage.GetComponent<RawImage>())
            .Set("tapEvent", tapEvent);

        // Cloth splits this controller's animationClips at index 3. That relies on the three
        // motion clips coming before the two face clips.
        var controller = new RuntimeAnimatorController("Character", Clips("Idle", "Wave", "Nod"), Clips("FaceNormal", "FaceSmile"));
        var live2D = new GameObject("Live2D Camera", typeof(Camera));
        // At x = -10, the Live2D camera sits apart from the main camera at x = 0.
        live2D.transform.position = new Vector3(-10, 0, -10);
        live2D.GetComponent<Camera>().orthographicSize = 1.2f;
        var main = live2D.AddComponent<Live2DMain>();
        main.Set("clothPrefabs", new[] { Cloth("costume_default", controller), Cloth("costume_school", controller) });
        // The angle parameters keep their default factor. The eyeball parameters halve theirs to
        // 0.5. The Y entries turn off the default axis to use Y.
        main.Set("lookParameterNames", new[]
        {
            new DravetixLive2DSpecialParameterData { parameterName = "ParamAngleX" },
            new DravetixLive2DSpecialParameterData { parameterName = "ParamAngleY", defaultAxis = false, axis = CubismLookAxis.Y },
            new DravetixLive2DSpecialParameterData { parameterName = "ParamEyeBallX", defaultFactor = false, factor = 0.5f },
            new DravetixLive2DSpecialParameterData { parameterName = "ParamEyeBallY", defaultFactor = false, factor = 0.5f, defaultAxis = false, axis = CubismLookAxis.Y },
        });
        main.Set("mouthOpenParameterNames", new[] { "ParamMouthOpenY" });
        main.Live2DMaterial = new Material("Live2D");
        // This is a one-bit mask for layer 8 (value 256).
        main.Live2DModelLayer = 1 << 8;
        main.displayImage = modelImage.GetComponent<RawImage>();
        main.renderTexture = new RenderTexture(1024, 1024, 24);

        var costume = SaveData.Inventory.GetActiveCostume();
        // Activates the costume saved in SaveData once the cloth prefabs are set.
        Live2DMain.SetActiveCloth(costume.itemID, costume.bundleId, costume.bundleId);
    }

    static AnimationClip[] Clips(params string[] names) { return names.Select(n => new AnimationClip { name = n }).ToArray(); }

    static Live2DMain.ClothPrefab Cloth(string bundleId, RuntimeAnimatorController controller)
    {
        // The first three clips become motions and the rest become face animations. In each group,
        // index 0 is the default, so Idle and FaceNormal are the defaults here.
        var clips = controller.animationClips;
        return new Live2DMain.ClothPrefab
        {
            clothName = bundleId,
            runtimeAnimatorController = controller,
            motion = clips.Take(3).Select((c, i) => new DravetixLive2DAnimData { clip = c, defaultAnimation = i == 0 }).ToArray(),
            faceAnimation = clips.Skip(3).Select((c, i) => new DravetixLive2DAnimData { clip = c, defaultAnimation = i == 0 }).ToArray(),
        };
    }

    /// <summary>A tap: the pointer goes there and the hit area gets the click.</summary>
    public static void Tap(float x, float y)
    {
        // The position is set before the event is sent so the handler reads this point.
        Input.mousePosition = new Vector3(x, y, 0);
        Send("HitArea", ExecuteEvents.pointerClickHandler);
    }

    /// <summary>A drag step over the model image: the image and its hit area get it.</summary>
    public static void Drag(float x, float y)
    {
        Input.mousePosition = new Vector3(x, y, 0);
        // The model image receives the drag before the hit area does.
        Send("ModelImage", ExecuteEvents.dragHandler);
        Send("HitArea", ExecuteEvents.dragHandler);
    }

    public static void EndDrag()
    {
        Send("ModelImage", ExecuteEvents.endDragHandler);
        Send("HitArea", ExecuteEvents.endDragHandler);
    }

    static void Send<T>(string name, ExecuteEvents.EventFunction<T> function) where T : IEventSystemHandler
    {
        // GameObject.Find only finds active objects, so a hidden target prints the message below
        // instead of throwing.
        var target = GameObject.Find(name);
        if (target == null) Console.WriteLine("no active object named " + name);
        else ExecuteEvents.Execute(target, new PointerEventData(null), function);
    }

    /// <summary>
    /// Two fingers for one frame in that phase; then, as on a device, fingers that began or moved hold still
    /// and fingers that ended are gone.
    /// </summary>
    public static void Touch(float x0, float y0, float x1, float y1, TouchPhase phase)
    {
        Input.touches = new[]
        {
            new Touch { position = new Vector2(x0, y0), phase = phase },
            new Touch { position = new Vector2(x1, y1), phase = phase },
        };
        // The touches set above last for exactly this one frame.
        EngineLoop.RunFrame();
        Input.touches = phase == TouchPhase.Ended ? new Touch[0]
            : Input.touches.Select(t => new Touch { position = t.position, phase = TouchPhase.Stationary }).ToArray();
    }

    public static void Show(List<string> lines)
    {
        var main = Live2DMain.instance;
        var model = main.live2dGameObject;
        // With no model loaded, only this line is written.
        if (model == null)
        {
            lines.Add("model: none");
            return;
        }
        lines.Add("model: " + model.name + " on layer " + model.layer + ", look parameters "
            + string.Join(", ", model.GetComponentsInChildren<CubismLookParameter>().Select(p => p.name + " " + p.Axis + " x" + p.Factor)));
        var animator = model.GetComponent<Animator>();
        // Layer 0 carries the motions and layer 1 the face animations.
        for (int layer = 0; layer < 2; layer++)
        {
            // Matches the current state by clip name; if no clip name matches, state is null and
            // the line ends empty.
            var state = animator.runtimeAnimatorController.animationClips.FirstOrDefault(c => animator.GetCurrentAnimatorStateInfo(layer).IsName(c.name));
            lines.Add("animation layer " + layer + ": " + state?.name);
        }
        // The look controller's target must be a GameObject for this cast to succeed.
        var target = (GameObject)model.GetComponent<CubismLookController>().Target;
        lines.Add("look target: " + target.transform.position + (target.activeSelf ? ", looking" : ", not looking"));
        var camera = main.GetComponent<Camera>();
        lines.Add("live2d camera: position " + camera.transform.position + ", size " + camera.orthographicSize.ToString("0.00"));
        var image = main.displayImage.rectTransform;
        lines.Add("model image: position " + image.anchoredPosition + ", scale " + image.localScale.x.ToString("0.00"));
        lines.Add("tap event: " + (lastTap == null ? "none" : lastTap + " (" + taps + " reported)"));
    }
}
