using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace SelmeLio
{
    /// <summary>
    /// A boot object that keeps the loaded scenes in order, so that a screen can go back to the one
    /// before it.
    /// </summary>
    public class StackSceneManager : MonoBehaviour
    {
        private static StackSceneManager instance;
        private readonly List<string> scenes = new List<string>();

        private void Awake()
        {
            instance = this;
            DontDestroyOnLoad(gameObject);
            SceneManager.sceneLoaded += OnSceneLoaded;
        }

        private void OnDestroy()
        {
            SceneManager.sceneLoaded -= OnSceneLoaded;
        }

        private void OnSceneLoaded(Scene scene, LoadSceneMode mode)
        {
            scenes.Add(scene.name);
        }

        /// <summary>
        /// 前のシーンに戻る（戻ったシーンはロードされた時にまた積まれる）
        /// </summary>
        public static void BackScene()
        {
            var scenes = instance.scenes;
            if (scenes.Count < 2)
            {
                Debug.Log("戻るシーンがありません");
                return;
            }
            scenes.RemoveAt(scenes.Count - 1);
            string previous = scenes[scenes.Count - 1];
            scenes.RemoveAt(scenes.Count - 1);
            SceneManager.LoadScene(previous);
        }
    }
}
