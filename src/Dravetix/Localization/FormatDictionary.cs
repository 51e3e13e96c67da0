/*
 * Lazily builds one shared table that maps a key to format strings, one per language, filled by
 * CsvToFormat on first access. Lookups index the key's array by the numeric value of LanguageType.
 */
using System.Collections.Generic;

namespace Dravetix.Localization
{
    /// <summary>
    /// Key to per-language format strings, read once from the LanguageSelect/Format resource.
    /// </summary>
    public class FormatDictionary
    {
        private static FormatDictionary instance;
        public static FormatDictionary Instance
        {
            get
            {
                // The table is filled only on first use; later calls return the same instance.
                if (instance == null)
                {
                    instance = new FormatDictionary();
                    CsvToFormat.Create(instance.dictionary);
                }
                return instance;
            }
        }

        private readonly Dictionary<string, string[]> dictionary = new Dictionary<string, string[]>();

        public string GetValueFromKeyAndLanguageType(string key, LanguageType languageType)
        {
            // An unknown key throws KeyNotFoundException. The array's columns must follow the
            // order of LanguageType's values, because the enum value is the index.
            return dictionary[key][(int)languageType];
        }
    }
}
