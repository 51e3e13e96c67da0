// Stand-in for the Unity engine: cameras, layer masks, textures and materials, holding the values that
// rendering would use.
namespace UnityEngine
{
    public enum TransparencySortMode { Orthographic }

    /// <summary>A camera; it draws nothing. Its screen is pixelWidth x pixelHeight pixels.</summary>
    public partial class Camera : Behaviour
    {
        public bool orthographic;
        public float orthographicSize = 5f;
        public int cullingMask = -1;
        public RenderTexture targetTexture;
        public TransparencySortMode transparencySortMode;
        public int pixelWidth = 1080;
        public int pixelHeight = 1920;

        /// <summary>The first enabled camera tagged MainCamera.</summary>
        public static Camera main
        {
            get
            {
                foreach (var go in EngineLoop.AllGameObjects())
                {
                    var camera = go.GetComponent<Camera>();
                    if (go.tag == "MainCamera" && go.activeInHierarchy && camera != null && camera.enabled) return camera;
                }
                return null;
            }
        }

        /// <summary>
        /// The world point under a screen point, seen along the camera's forward axis: the screen's centre is
        /// the camera's position, its height spans twice orthographicSize, z is the distance from the camera.
        /// </summary>
        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            var unitsPerPixel = 2f * orthographicSize / pixelHeight;
            return transform.position + new Vector3((position.x - pixelWidth / 2f) * unitsPerPixel, (position.y - pixelHeight / 2f) * unitsPerPixel, position.z);
        }
    }

    public struct LayerMask
    {
        public int value;

        public static implicit operator int(LayerMask mask) { return mask.value; }

        public static implicit operator LayerMask(int value) { return new LayerMask { value = value }; }
    }

    public partial class Texture : Object
    {
        public int width;
        public int height;
    }

    public partial class RenderTexture : Texture
    {
        public RenderTexture(int width, int height, int depth)
        {
            this.width = width;
            this.height = height;
        }
    }

    public partial class Material : Object
    {
        public Material(string name) { this.name = name; }
    }
}
