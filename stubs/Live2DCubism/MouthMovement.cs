// Stand-in for the Live2D Cubism SDK: the mouth opening that follows an audio source.
using Live2D.Cubism.Framework;
using UnityEngine;

namespace Live2D.Cubism.Framework.MouthMovement
{
    /// <summary>Marks a parameter that the mouth controller drives.</summary>
    public class CubismMouthParameter : MonoBehaviour { }

    /// <summary>Drives the mouth parameters of the model.</summary>
    public class CubismMouthController : MonoBehaviour
    {
        public CubismParameterBlendMode BlendMode;
        public float MouthOpening;
    }

    /// <summary>Opens the mouth with the loudness of AudioInput, scaled by Gain.</summary>
    public class CubismAudioMouthInput : MonoBehaviour
    {
        public AudioSource AudioInput;
        public float Gain = 1f;
    }
}
