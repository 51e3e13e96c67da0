using System.Collections.Generic;

namespace Dravetix.ToshibaTTSWrapper
{
    /// <summary>
    /// One part of what the character says: its text ({…} groups are not said), its phrases in
    /// play order, and the part that follows it, if any.
    /// </summary>
    public class SpeakPart
    {
        public string Text { get; set; }
        public List<Phrase> PhraseList { get; set; } = new List<Phrase>();
        public SpeakPart ContinueSpeakPart { get; set; }
    }
}
