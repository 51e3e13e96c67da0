/*
 * Builds the Home scene and checks the Live2D character: the components and camera set up around
 * the model, taps and drags that animate it or make it look at the pointer, two-finger pans and
 * zooms of the camera within fixed ranges, zooming the display image when camera zoom is off,
 * animation triggers, and asset bundle look-ups that prefer a downloaded bundle. Input's values
 * are static, so the constructor resets them and the data folder before booting for every test.
 * Home builds the scene with an optional change made before Awake, runs one frame and returns the
 * model, which States reads per animator layer.
 */
using System;
using System.IO;
using System.Linq;
using Dravetix.CommonUtilities;
using Dravetix.DalrazoLive2DWrapper;
using Live2D.Cubism.Framework;
using Live2D.Cubism.Framework.LookAt;
using Live2D.Cubism.Framework.MouthMovement;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class Live2DTests : EngineTest
{
    public Live2DTests()
    {
        // Input's fields are static, so they would otherwise keep the previous test's pointer and
        // touches.
        Input.mousePosition = Vector3.zero;
        Input.touches = new Touch[0];
        Application.persistentDataPath = TempFolder("live2d");
        EngineLoop.Build(Boot.Build);
    }

    /// <summary>Builds the Home scene (with a change made before Awake) and returns the model.</summary>
    static GameObject Home(Action change = null)
    {
        EngineLoop.Build(() =>
        {
            HomeScene.Build();
            // The change runs inside the same build, straight after the scene is made.
            change?.Invoke();
        });
        // One frame lets the model appear before it is returned.
        EngineLoop.RunFrames(1);
        return Live2DMain.instance.live2dGameObject;
    }

    static string[] States(GameObject model)
    {
        var animator = model.GetComponent<Animator>();
        // For layers 0 and 1, takes the first clip whose name matches the current state. First
        // throws when no clip matches, which fails the test.
        return new[] { 0, 1 }.Select(layer => animator.runtimeAnimatorController.animationClips
            .First(c => animator.GetCurrentAnimatorStateInfo(layer).IsName(c.name)).name).ToArray();
    }

    /// <summary>Live2DTap takes a tap within its interval after the start as part of a gesture.</summary>
    static void PastTheFirstTapInterval() { EngineLoop.RunUntil(() => Time.realtimeSinceStartup > 1f); }

    [Fact]
    public void CharacterAppearsWithItsComponentsAndOnlyTheConfiguredLookParameters()
    {
        // A configured mouth parameter that the model lacks is passed over.
        var model = Home(() => GameObject.Find("Live2D Camera").GetComponent<Live2DMain>().Set("mouthOpenParameterNames", new[] { "ParamMouthOpenY", "ParamMouthForm" }));
        // The model is a clone of the costume_default prefab, hence the "(Clone)" suffix.
        Assert.Equal("costume_default(Clone)", model.name);
        Assert.Equal("costume_default", model.GetComponent<ModelSetting>().clothPrefab.clothName);
        Assert.Equal("Character", model.GetComponent<Animator>().runtimeAnimatorController.name);
        Assert.Equal(new[] { "Idle", "FaceNormal" }, States(model));
        // The drawables sit on layer 8, the layer the Live2D camera alone renders.
        Assert.Equal(8, model.transform.Find("Drawables/ArtMesh0").gameObject.layer);
        Assert.NotNull(model.transform.Find("Parameters/ParamEyeROpen").GetComponent<CubismEyeBlinkParameter>());
        Assert.NotNull(model.transform.Find("Parameters/ParamMouthOpenY").GetComponent<CubismMouthParameter>());
        Assert.Equal(10f, model.GetComponent<CubismAudioMouthInput>().Gain);
        Assert.Same(Dravetix.ToshibaTTSWrapper.VoiceSpeak.instance.Speaker, model.GetComponent<CubismAudioMouthInput>().AudioInput);
        // The look target starts inactive until a drag shows it.
        Assert.False(((GameObject)model.GetComponent<CubismLookController>().Target).activeSelf);
        // ParamBodyAngleX comes with a look parameter but is not configured: it loses it.
        Assert.Equal(new[] { ("ParamAngleX", CubismLookAxis.X, 1f), ("ParamAngleY", CubismLookAxis.Y, 1f), ("ParamEyeBallX", CubismLookAxis.X, 0.5f), ("ParamEyeBallY", CubismLookAxis.Y, 0.5f) },
            model.GetComponentsInChildren<CubismLookParameter>().Select(p => (p.name, p.Axis, p.Factor)));

        var camera = Live2DMain.instance.GetComponent<Camera>();
        Assert.True(camera.orthographic);
        // 1 << 8 is 256, so the Live2D camera draws only layer 8 and the main camera draws
        // everything else.
        Assert.Equal(1 << 8, camera.cullingMask);
        Assert.Equal(~(1 << 8), Camera.main.cullingMask);
        var image = Live2DMain.instance.displayImage;
        // The display image shows the Live2D camera's render texture and does not take raycasts.
        Assert.Same(camera.targetTexture, image.texture);
        Assert.False(image.raycastTarget);
        Assert.True(Live2DMain.instance.GetComponent<ModelController>().enabled);
        // With camera zoom on, the ModelController is enabled and ZoomDrag stays off.
        Assert.False(GameObject.Find("HitArea").GetComponent<ZoomDrag>().enabled);
        Assert.True(image.GetComponent<TouchLook>().enabled);

        // Choosing a cloth again replaces the model and its look target.
        Live2DMain.SetActiveCloth("costume_default", "costume_default", "costume_default");
        EngineLoop.RunFrames(1);
        // After one frame only the new clone and one look target remain among the roots.
        Assert.Single(EngineLoop.Roots, g => g.name == "costume_default(Clone)");
        Assert.Single(EngineLoop.Roots, g => g.name == "Live2D Look Target");
        Assert.NotSame(model, Live2DMain.instance.live2dGameObject);
    }

    [Fact]
    public void TapOnTheModelPlaysATapAnimationButAMissOrATapRightAfterADragDoesNot()
    {
        var model = Home();
        PastTheFirstTapInterval();

        // A tap away from the model counts as a miss and leaves the states as they were.
        HomeScene.Tap(100, 100);
        Assert.Equal("miss", HomeScene.lastTap);
        Assert.Equal(new[] { "Idle", "FaceNormal" }, States(model));

        HomeScene.Tap(500, 900);
        Assert.Equal("hit", HomeScene.lastTap);
        // A hit plays one of the tap animations on either layer.
        Assert.Contains(States(model), s => new[] { "Wave", "Nod", "FaceSmile" }.Contains(s));

        HomeScene.Drag(500, 900);
        // lastTap is cleared so that an ignored tap shows as null.
        HomeScene.lastTap = null;
        HomeScene.Tap(500, 900);
        Assert.Null(HomeScene.lastTap);
        // Once the interval after the drag has passed, a tap counts again.
        Assert.True(EngineLoop.RunUntil(() =>
        {
            // Taps again on each check until one counts.
            HomeScene.Tap(500, 900);
            return HomeScene.lastTap == "hit";
        }, 10));
    }

    [Fact]
    public void DragMakesTheModelLookAtThePointerAndEndingItStops()
    {
        var model = Home();
        var target = (GameObject)model.GetComponent<CubismLookController>().Target;

        // 192 screen pixels are one unit of the main camera (size 5 over 1920 pixels) from the screen centre.
        HomeScene.Drag(540 + 192, 960 + 192);
        Assert.True(target.activeSelf);
        Assert.Equal(new Vector3(1, 1, -10), target.transform.position);

        HomeScene.EndDrag();
        // Ending the drag hides the look target again.
        Assert.False(target.activeSelf);
    }

    [Fact]
    public void TwoFingersPanTheCameraOnASmallChangeOfDistanceAndZoomOnALargerOneWithinRanges()
    {
        Home();
        var camera = Live2DMain.instance.GetComponent<Camera>();

        // A second finger joining a held one sets the baselines too: 80 pixels more still pans.
        Input.touches = new[] { new Touch { position = new Vector2(400, 800), phase = TouchPhase.Stationary }, new Touch { position = new Vector2(600, 800), phase = TouchPhase.Began } };
        // One frame handles the second finger joining the held one.
        EngineLoop.RunFrame();
        // The distance grows from 200 to 280, a change of 80, so this pans and the size stays 1.2.
        HomeScene.Touch(360, 800, 640, 800, TouchPhase.Moved);
        Assert.Equal(1.2f, camera.orthographicSize, 4);
        HomeScene.Touch(360, 800, 640, 800, TouchPhase.Ended);

        // A change of 80 pixels still pans (here by nothing, the midpoint stays); 81 zooms.
        HomeScene.Touch(400, 800, 600, 800, TouchPhase.Began);
        HomeScene.Touch(360, 800, 640, 800, TouchPhase.Moved);
        Assert.Equal(1.2f, camera.orthographicSize, 4);
        // The distance becomes 281, a change of 81, so this zooms. The asserted drop of 0.0081
        // matches 0.0001 per pixel of that change.
        HomeScene.Touch(360, 800, 641, 800, TouchPhase.Moved);
        Assert.Equal(1.2f - 0.0081f, camera.orthographicSize, 4);
        // The zoom step leaves the camera at (-10, 0, -10).
        Assert.Equal(new Vector3(-10, 0, -10), camera.transform.position);
        HomeScene.Touch(360, 800, 641, 800, TouchPhase.Ended);

        HomeScene.Touch(400, 800, 600, 800, TouchPhase.Began);
        // The midpoint moves from 500 to 600, and 100 pixels to the right move the camera 0.1 to
        // the left.
        HomeScene.Touch(500, 800, 700, 800, TouchPhase.Moved);
        Assert.Equal(-10.1f, camera.transform.position.x, 4);
        // The midpoint moves 1000 pixels further right, which would take x to -11.1, but x stops
        // at -10.3. Moving 2000 pixels down would raise y by 2, but y stops at 0.3.
        HomeScene.Touch(1500, 800, 1700, 800, TouchPhase.Moved);
        HomeScene.Touch(1500, -1200, 1700, -1200, TouchPhase.Moved);
        Assert.Equal(-10.3f, camera.transform.position.x, 4);
        Assert.Equal(0.3f, camera.transform.position.y, 4);
        HomeScene.Touch(1500, -1200, 1700, -1200, TouchPhase.Ended);

        HomeScene.Touch(400, 800, 600, 800, TouchPhase.Began);
        // A distance of 10000 pixels zooms in as far as allowed, to size 0.9.
        HomeScene.Touch(-5000, 800, 5000, 800, TouchPhase.Moved);
        Assert.Equal(0.9f, camera.orthographicSize, 4);
        HomeScene.Touch(-5000, 800, 5000, 800, TouchPhase.Ended);
        HomeScene.Touch(-5000, 800, 5000, 800, TouchPhase.Began);
        // Bringing the fingers together zooms out as far as allowed, to size 1.5.
        HomeScene.Touch(500, 800, 500, 800, TouchPhase.Moved);
        Assert.Equal(1.5f, camera.orthographicSize, 4);
    }

    /// <summary>
    /// Counts the pinch and pan events that reach the HitArea object.
    /// </summary>
    class GestureCounter : MonoBehaviour, IPinchHandler, IPanningHandler
    {
        public int pinches, pans;

        public void OnPinch(PinchRotateEventData data) { pinches++; }

        public void OnPanning(PinchRotateEventData data) { pans++; }
    }

    [Fact]
    public void WithCameraZoomOffZoomDragZoomsAndMovesTheImageAndTellsTheHandlersSoATapRightAfterIsIgnored()
    {
        // Turning camera zoom off disables ModelController, so ZoomDrag handles the gestures
        // instead.
        Home(() => GameObject.Find("Live2D Camera").GetComponent<Live2DMain>().Set("useOrthographicCameraZoomPan", false));
        var hitArea = GameObject.Find("HitArea");
        var counter = hitArea.AddComponent<GestureCounter>();
        var image = Live2DMain.instance.displayImage.rectTransform;
        Assert.False(Live2DMain.instance.GetComponent<ModelController>().enabled);
        PastTheFirstTapInterval();

        HomeScene.Touch(400, 800, 600, 800, TouchPhase.Began);
        // The fingers spread from 200 to 800 pixels apart, scaling the image to 3 and moving it,
        // with one pinch and one pan reported.
        HomeScene.Touch(200, 800, 1000, 800, TouchPhase.Moved);
        Assert.Equal(3f, image.localScale.x);
        Assert.Equal(new Vector2(340, 560), image.anchoredPosition);
        Assert.Equal((1, 1), (counter.pinches, counter.pans));
        // Both fingers move down 100 pixels at the same distance, so only a pan is added.
        HomeScene.Touch(200, 700, 1000, 700, TouchPhase.Moved);
        Assert.Equal((1, 2), (counter.pinches, counter.pans));
        HomeScene.Touch(590, 700, 610, 700, TouchPhase.Moved);
        // Pinching to 20 pixels apart brings the scale back to 1, and the camera never moves.
        Assert.Equal(1f, image.localScale.x);
        Assert.Equal(new Vector3(-10, 0, -10), Live2DMain.instance.transform.position);

        HomeScene.Tap(500, 900);
        // A tap right after the gesture is ignored.
        Assert.Null(HomeScene.lastTap);
    }

    [Fact]
    public void TriggerAnimationIgnoresAnEmptyNameAndAStateAlreadyPlayingAndTheDefaultsComeBack()
    {
        var model = Home();
        var animation = Live2DMain.instance.live2DAnimation;
        var animator = model.GetComponent<Animator>();

        animation.TriggerAnimation("");
        // An empty name is logged and changes no state.
        Assert.Contains("TriggerAnimation was called with null or empty string", Logs);
        Assert.Equal(new[] { "Idle", "FaceNormal" }, States(model));

        animation.TriggerAnimation("Wave");
        animation.TriggerAnimation("FaceSmile");
        // Wave goes to layer 0 and FaceSmile to layer 1, each without replacing the other.
        Assert.Equal(new[] { "Wave", "FaceSmile" }, States(model));
        EngineLoop.RunUntil(() => animator.GetCurrentAnimatorStateInfo(0).normalizedTime > 0);
        animation.TriggerAnimation("Wave");
        // Triggering a state that is already playing does not restart it, so its normalized time
        // stays above 0.
        Assert.True(animator.GetCurrentAnimatorStateInfo(0).normalizedTime > 0);

        animation.TriggerDefaultAnimation();
        Assert.Equal(new[] { "Idle", "FaceNormal" }, States(model));
    }

    [Fact]
    public void ADownloadedCostumeAppearsAndADownloadedBundleComesBeforeTheShippedOne()
    {
        var repo = new DirectoryInfo(AppContext.BaseDirectory);
        while (!Directory.Exists(Path.Combine(repo.FullName, "stubs", "AssetServer"))) repo = repo.Parent;
        var downloads = Directory.CreateDirectory(Path.Combine(Application.persistentDataPath, "AssetBundles")).FullName;
        File.Copy(Path.Combine(repo.FullName, "stubs", "AssetServer", "costume_school"), Path.Combine(downloads, "costume_school"));
        // A small costume_default bundle with a child named Downloaded, so finding that child
        // shows the downloaded bundle was the one read.
        File.WriteAllText(Path.Combine(downloads, "costume_default"), "object,components\ncostume_default,\ncostume_default/Downloaded,\n");

        var prefab = AssetBundleManager.instance.GetLive2D("costume_default", "costume_default");
        Assert.NotNull(prefab.transform.Find("Downloaded"));
        // A second look-up returns the same prefab instance.
        Assert.Same(prefab, AssetBundleManager.instance.GetLive2D("costume_default", "costume_default"));
        Assert.Null(AssetBundleManager.instance.GetLive2D("costume_default", "costume_other"));
        // An asset name the bundle lacks and a bundle that exists nowhere both give null.
        Assert.Null(AssetBundleManager.instance.GetLive2D("costume_none", "costume_none"));

        SelmeLio.SaveData.Inventory.SetActiveCostume("costume_school");
        // With costume_school active, Home builds its model from the copied, downloaded bundle.
        Assert.Equal("costume_school(Clone)", Home().name);
    }
}
