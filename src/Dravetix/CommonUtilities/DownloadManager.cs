/*
 * Downloads asset bundles and saves them into persistentDataPath/AssetBundles. Callers start a
 * download through DownloadAssetBundle, which runs a coroutine and reports success or failure
 * through the callback. The server address is read from a text resource on every download.
 */
using System;
using System.Collections;
using System.IO;
using UnityEngine;
using UnityEngine.Networking;

namespace Dravetix.CommonUtilities
{
    /// <summary>
    /// A boot object that downloads asset bundles from the asset server (its base address is the text
    /// asset AssetServer) into persistentDataPath/AssetBundles, where AssetBundleManager looks first.
    /// </summary>
    public class DownloadManager : MonoBehaviour
    {
        private const string ServerFile = "AssetServer";

        public static DownloadManager instance { get; private set; }

        private void Awake()
        {
            // The most recently awakened instance becomes the shared one and survives scene loads.
            instance = this;
            DontDestroyOnLoad(gameObject);
        }

        /// <summary>
        /// バンドルをダウンロードして保存し、成功したかをcallbackに返す
        /// </summary>
        public void DownloadAssetBundle(string bundleId, Action<bool> callback)
        {
            StartCoroutine(Download(bundleId, callback));
        }

        private IEnumerator Download(string bundleId, Action<bool> callback)
        {
            // Surrounding whitespace and trailing slashes are trimmed, so a base written as
            // "base/" with a newline still gives "base/" followed by the id. A missing AssetServer
            // resource makes Resources.Load return null, and .text then throws.
            string url = Resources.Load<TextAsset>(ServerFile).text.Trim().TrimEnd('/') + "/" + bundleId;
            using (var request = UnityWebRequest.Get(url))
            {
                yield return request.SendWebRequest();

                // On failure the error is logged, the callback gets false, and nothing is written
                // to disk.
                if (request.result != UnityWebRequest.Result.Success)
                {
                    Debug.LogError("Download failed: " + url + " : " + request.error);
                    callback(false);
                    yield break;
                }

                string path = Path.Combine(Application.persistentDataPath, "AssetBundles", bundleId);
                // Creates the AssetBundles folder on first use; an existing folder is left as is.
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                // Overwrites any earlier copy of the same bundle.
                File.WriteAllBytes(path, request.downloadHandler.data);
                Debug.Log("Downloaded " + bundleId);
            }
            // The callback runs after the request has been disposed and the file has been written.
            callback(true);
        }
    }
}
