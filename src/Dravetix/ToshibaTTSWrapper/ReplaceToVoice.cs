using UnityEngine;

namespace Dravetix.ToshibaTTSWrapper
{
    /// <summary>
    /// A prerecorded voice of some words.
    /// </summary>
    public class ReplaceToVoice
    {
        public ReplaceToVoice(AudioClip clip)
        {
            Clip = clip;
        }

        public AudioClip Clip { get; private set; }
    }

    /// <summary>
    /// A prerecorded name, with a second take said with a rising tone.
    /// </summary>
    public class ReplaceToVoiceForName : ReplaceToVoice
    {
        public ReplaceToVoiceForName(AudioClip clip, AudioClip upTalkClip) : base(clip)
        {
            UpTalkClip = upTalkClip;
        }

        public AudioClip UpTalkClip { get; private set; }
    }
}
