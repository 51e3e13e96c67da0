namespace Dravetix.ToshibaTTSWrapper
{
    /// <summary>
    /// Told when VoiceSpeak starts and stops playing.
    /// </summary>
    public interface INowPlayingVoice
    {
        void OnPlayingVoice(bool isNowPlay);
    }
}
