namespace Dravetix.Localization
{
    /// <summary>
    /// 表示言語。値は 0 から順に並び、Format データの列の順と同じ。
    /// </summary>
    public enum LanguageType
    {
        Japanese,
        English,
    }
}
