using System.Collections.Generic;
using UnityEngine;

namespace Dravetix.ToshibaTTSWrapper
{
    /// <summary>
    /// One phrase of a speak part: a text to synthesize (or a tag that stands for it) or a recorded
    /// voice, the clip that says it, and the details raised while it plays.
    /// </summary>
    public class Phrase
    {
        public PhraseType Type { get; set; }
        public string Tag { get; set; }
        public string Text { get; set; }
        public List<PhraseDetail> Details { get; set; }
        public AudioClip Clip { get; set; }
    }
}
