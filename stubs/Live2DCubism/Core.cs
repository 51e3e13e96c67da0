// Stand-in for the Live2D Cubism SDK: the model's parameters (one object each under the model's Parameters).
using UnityEngine;

namespace Live2D.Cubism.Core
{
    /// <summary>A parameter of the model, named as its object.</summary>
    public class CubismParameter : MonoBehaviour { }
}
