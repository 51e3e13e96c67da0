/*
 * Fills the language's "date" format pattern with year, month and day as placeholders {0}, {1} and
 * {2}.
 */
using UnityEngine;

namespace Dravetix.Localization
{
    public static class FormatData
    {
        public static string LanguageTypeToDisplayDate(LanguageType language, int year, int month, int day)
        {
            return string.Format(FormatDictionary.Instance.GetValueFromKeyAndLanguageType("date", language),
                year, month, day);
        }
    }
}
