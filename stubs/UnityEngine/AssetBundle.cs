// Stand-in for the Unity engine: asset bundles. A bundle here is a CSV text file: a header row, then one row
// per object of its prefabs, "path,components" with the components' type names separated by spaces, parents
// before their children; each root object is a prefab asset of that name.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public partial class AssetBundle : Object
    {
        readonly Dictionary<string, GameObject> assets = new Dictionary<string, GameObject>();

        /// <summary>Loads the bundle and builds its prefabs; null, with an error, when the file cannot be opened.</summary>
        public static AssetBundle LoadFromFile(string path)
        {
            if (!File.Exists(path))
            {
                Debug.LogError("Unable to open archive file: " + path);
                return null;
            }
            var bundle = new AssetBundle { name = Path.GetFileName(path) };
            var objects = new Dictionary<string, GameObject>();
            foreach (var line in File.ReadAllLines(path).Skip(1).Where(l => l.Trim().Length > 0))
            {
                var cells = line.Split(',');
                var types = cells.Length < 2 ? new Type[0] : cells[1].Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(FindType).ToArray();
                var slash = cells[0].LastIndexOf('/');
                if (slash < 0)
                {
                    objects[cells[0]] = bundle.assets[cells[0]] = GameObject.CreatePrefab(cells[0], types);
                    continue;
                }
                var child = new GameObject(cells[0].Substring(slash + 1));
                child.transform.SetParent(objects[cells[0].Substring(0, slash)].transform, false);
                foreach (var type in types) child.AddComponent(type);
                objects[cells[0]] = child;
            }
            return bundle;
        }

        /// <summary>A component type of the engine or the Live2D SDK stand-in, by its name.</summary>
        static Type FindType(string name)
        {
            return typeof(AssetBundle).Assembly.GetTypes().First(t => t.Name == name && typeof(Component).IsAssignableFrom(t));
        }

        /// <summary>The prefab of that name, or null.</summary>
        public T LoadAsset<T>(string name) where T : Object
        {
            return assets.TryGetValue(name, out var go) ? go as T : null;
        }
    }
}
