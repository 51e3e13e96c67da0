// Stand-in for the Unity engine: the members that the closet screen calls (the activity indicator, the
// vertical layout group with its padding and spacing), holding their values only.
namespace UnityEngine
{
    public static class Handheld
    {
        public static void StopActivityIndicator() { }
    }

    public class RectOffset
    {
        public int left, right, top, bottom;

        public RectOffset() { }

        public RectOffset(int left, int right, int top, int bottom)
        {
            this.left = left;
            this.right = right;
            this.top = top;
            this.bottom = bottom;
        }
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);
}

namespace UnityEngine.UI
{
    public partial class VerticalLayoutGroup : EventSystems.UIBehaviour
    {
        public RectOffset padding = new RectOffset();
        public float spacing;
    }
}
