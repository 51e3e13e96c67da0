/*
 * Holds the app-wide language, which starts as Japanese and can be read or set from anywhere.
 */
namespace Dravetix.Localization
{
    /// <summary>
    /// アプリ全体で選ばれている言語。
    /// </summary>
    public static class LocalizationMain
    {
        public static LanguageType CurrentLanguage { get; set; } = LanguageType.Japanese;
    }
}
