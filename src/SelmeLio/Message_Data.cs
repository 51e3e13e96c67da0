/// <summary>
/// The lines that the timer screen says.
/// </summary>
public static class Message_Data
{
    public const string TimerSet = "タイマーをセットしてね。";
    public const string TimerStop = "じかんですよ！";
    public const string Remaining = "残り";
    public const string Desuyo = "ですよ。";
}
