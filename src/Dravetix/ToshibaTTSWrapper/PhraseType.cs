namespace Dravetix.ToshibaTTSWrapper
{
    /// <summary>
    /// TTS: said by the speech engine or a prerecorded voice of the same words. Voice: a recorded clip.
    /// </summary>
    public enum PhraseType
    {
        TTS,
        Voice,
    }
}
