namespace Dravetix.ToshibaTTSWrapper
{
    /// <summary>
    /// Turns a phrase's tag into the texts to say. The code that speaks provides it.
    /// </summary>
    public interface ITagProcessor
    {
        string[] ReplaceToVoiceText(string tag, string text);
    }
}
