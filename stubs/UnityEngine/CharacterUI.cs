// Stand-in for the Unity engine: the UI parts of the character view (RawImage, AspectRatioFitter, the
// graphic raycast and the screen-rectangle test). A RectTransform's screen rectangle here is simple: its
// anchoredPosition is the lower-left corner in screen pixels and its sizeDelta the size.
namespace UnityEngine.UI
{
    public partial class Graphic
    {
        /// <summary>Whether the graphic takes the raycast at this point: here, whenever it is active and enabled.</summary>
        public virtual bool Raycast(Vector2 sp, Camera eventCamera) { return isActiveAndEnabled; }
    }

    public partial class RawImage : MaskableGraphic
    {
        public Texture texture;
    }

    public partial class AspectRatioFitter : EventSystems.UIBehaviour
    {
        public enum AspectMode { FitInParent }

        public AspectMode aspectMode;
        public float aspectRatio = 1f;
    }
}

namespace UnityEngine
{
    public static partial class Mathf
    {
        public static float Clamp(float value, float min, float max) { return value < min ? min : value > max ? max : value; }
    }

    public static partial class RectTransformUtility
    {
        public static bool RectangleContainsScreenPoint(RectTransform rect, Vector2 screenPoint)
        {
            var corner = rect.anchoredPosition;
            return screenPoint.x >= corner.x && screenPoint.x <= corner.x + rect.sizeDelta.x
                && screenPoint.y >= corner.y && screenPoint.y <= corner.y + rect.sizeDelta.y;
        }
    }
}
