// Stand-in for the Unity engine: scene loading. A scene is built by code that the start registers under
// the scene's name, as Unity builds it from the scene file.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Events;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
    }

    public enum LoadSceneMode { Single }

    public static class SceneManager
    {
        /// <summary>Told after each scene has loaded and woken, before its Start.</summary>
        public static event UnityAction<Scene, LoadSceneMode> sceneLoaded;

        /// <summary>The scenes of the build: each name with the code that builds it.</summary>
        public static readonly Dictionary<string, Action> buildSettings = new Dictionary<string, Action>();

        static Scene active;

        public static Scene GetActiveScene() { return active; }

        /// <summary>Loads the scene at the start of the next frame; objects not kept by DontDestroyOnLoad go.</summary>
        public static void LoadScene(string sceneName)
        {
            EngineLoop.Post(() =>
            {
                if (!buildSettings.TryGetValue(sceneName, out var build))
                {
                    Debug.LogError("Scene '" + sceneName + "' couldn't be loaded because it has not been added to the build settings");
                    return;
                }
                foreach (var root in EngineLoop.Roots.Where(g => !g.dontDestroyOnLoad).ToList()) root.DestroyNow();
                active = new Scene { name = sceneName };
                EngineLoop.Build(build);
                sceneLoaded?.Invoke(active, LoadSceneMode.Single);
            });
        }
    }
}
