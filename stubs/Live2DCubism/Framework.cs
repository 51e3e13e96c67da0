// Stand-in for the Live2D Cubism SDK: eye blinking and how a controller blends into its parameters.
using UnityEngine;

namespace Live2D.Cubism.Framework
{
    public enum CubismParameterBlendMode { Additive, Multiply }

    /// <summary>Marks a parameter that the eye blink controller drives.</summary>
    public class CubismEyeBlinkParameter : MonoBehaviour { }

    /// <summary>Drives the eye blink parameters of the model.</summary>
    public class CubismEyeBlinkController : MonoBehaviour
    {
        public CubismParameterBlendMode BlendMode;
        public float EyeOpening = 1f;
    }

    /// <summary>Blinks the model's eyes now and then.</summary>
    public class CubismAutoEyeBlinkInput : MonoBehaviour { }
}
