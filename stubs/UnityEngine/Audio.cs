// Stand-in for the Unity engine: audio, only as far as the character view needs it (TEMP: issue 4 brings the real stand-in).
namespace UnityEngine
{
    public partial class AudioClip : Object { }

    public partial class AudioSource : Behaviour
    {
        public AudioClip clip;

        public void PlayOneShot(AudioClip clip) { }
    }
}
