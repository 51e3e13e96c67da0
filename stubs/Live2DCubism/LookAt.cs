// Stand-in for the Live2D Cubism SDK: the model looking at a target.
using UnityEngine;

namespace Live2D.Cubism.Framework.LookAt
{
    public enum CubismLookAxis { X, Y }

    /// <summary>A parameter that follows the look target along Axis, scaled by Factor.</summary>
    public class CubismLookParameter : MonoBehaviour
    {
        public CubismLookAxis Axis;
        public float Factor = 1f;

        /// <summary>Back to the defaults.</summary>
        void Reset()
        {
            Axis = CubismLookAxis.X;
            Factor = 1f;
        }
    }

    /// <summary>Turns the look parameters toward Target while it is active.</summary>
    public class CubismLookController : MonoBehaviour
    {
        public Object Target;
    }

    /// <summary>Makes its object a look target.</summary>
    public class CubismLookTargetBehaviour : MonoBehaviour { }
}
