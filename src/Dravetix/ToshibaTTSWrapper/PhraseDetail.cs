namespace Dravetix.ToshibaTTSWrapper
{
    /// <summary>
    /// A moment in a phrase that VoiceSpeak raises while the phrase plays.
    /// </summary>
    [System.Serializable]
    public class PhraseDetail
    {
        public int timeInMilliseconds;
    }
}
