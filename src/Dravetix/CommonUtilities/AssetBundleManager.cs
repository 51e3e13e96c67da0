using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace Dravetix.CommonUtilities {
    /// <summary>
    /// Loads the asset bundles of the Live2D models: the copy downloaded to persistentDataPath first, else the
    /// one shipped in StreamingAssets. A loaded bundle is kept, so it is loaded only once.
    /// </summary>
    public class AssetBundleManager : MonoBehaviour {
        public static AssetBundleManager instance;

        private readonly Dictionary<string, AssetBundle> bundles = new Dictionary<string, AssetBundle>();

        private void Awake() {
            instance = this;
            DontDestroyOnLoad(gameObject);
        }

        /// <summary>
        /// The model prefab of that name in the bundle, or null when the bundle or the prefab is missing.
        /// </summary>
        public GameObject GetLive2D(string bundleId, string prefabName) {
            AssetBundle bundle;
            if (!bundles.TryGetValue(bundleId, out bundle)) {
                string path = Path.Combine(Application.persistentDataPath, "AssetBundles", bundleId);
                if (!File.Exists(path)) {
                    path = Path.Combine(Application.streamingAssetsPath, "AssetBundles", bundleId);
                }

                bundle = AssetBundle.LoadFromFile(path);
                if (bundle == null) {
                    return null;
                }

                bundles[bundleId] = bundle;
            }

            return bundle.LoadAsset<GameObject>(prefabName);
        }
    }
}
