// Stand-in for the Live2D Cubism SDK: the renderer of a drawable of the model (one object each under the
// model's Drawables).
using UnityEngine;

namespace Live2D.Cubism.Rendering
{
    /// <summary>Draws one drawable of the model with Material.</summary>
    public class CubismRenderer : MonoBehaviour
    {
        public Material Material;
    }
}
