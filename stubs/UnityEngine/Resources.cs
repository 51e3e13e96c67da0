// Stand-in for the Unity engine: Resources.Load reads the assets that the build copies from src/Resources.
using System;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public partial class TextAsset : Object
    {
        public TextAsset(string text) { this.text = text; }

        public string text { get; private set; }
    }

    public static partial class Resources
    {
        static readonly string root = Path.Combine(AppContext.BaseDirectory, "Resources");

        /// <summary>The asset at a path under Resources without its extension, or null.</summary>
        public static Object Load(string path)
        {
            var dir = Path.Combine(root, Path.GetDirectoryName(path) ?? "");
            if (!Directory.Exists(dir)) return null;
            var file = Directory.GetFiles(dir, Path.GetFileName(path) + ".*").OrderBy(f => f).FirstOrDefault();
            if (file == null) return null;
            var asset = LoadFile(file);
            if (asset != null) asset.name = Path.GetFileNameWithoutExtension(file);
            return asset;
        }

        public static T Load<T>(string path) where T : Object { return Load(path) as T; }

        static Object LoadFile(string file)
        {
            if (Path.GetExtension(file) == ".wav") return AudioClip.FromWav(file);
            return new TextAsset(File.ReadAllText(file));
        }
    }
}
