/*
 * Parses CSV text into a dictionary keyed by each row's trimmed first field, with the remaining
 * fields as its value array; the first row is treated as a header and skipped.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;

namespace Dravetix.Localization
{
    public static class CsvToLanguageDictionary
    {
        public static Dictionary<string, string[]> Create(string csvFile)
        {
            var dictionary = new Dictionary<string, string[]>();

            var keyList = new List<string>();
            var totalKeyList = new List<string>();

            using (var reader = new StringReader(csvFile))
            {
                reader.ReadLine();

                while (reader.Peek() > -1)
                {
                    // Fields are split on every comma, so a value cannot contain a comma; a
                    // literal backslash-n in the text becomes a real line break, e.g. Hi\nthere
                    // spans two lines.
                    var line = reader.ReadLine().Replace("\\n", "\n").Split(',');
                    var textId = line[0].Trim();

                    // Blank IDs stay out of totalKeyList but are still added to the dictionary
                    // under an empty key.
                    if (!string.IsNullOrEmpty(textId))
                    {
                        totalKeyList.Add(textId);
                    }

                    var values = new string[line.Length - 1];
                    for (int i = 1; i < line.Length; i++)
                    {
                        values[i - 1] = line[i];
                    }

                    // Dictionary.Add throws ArgumentException if the same ID appears on two rows.
                    dictionary.Add(textId, values);
                }
            }

            var duplicatedKeys = keyList
                .GroupBy(x => x)
                .Where(g => g.Count() > 1)
                .SelectMany(g => g)
                .Distinct()
                .ToList();

            if (duplicatedKeys.Count > 0)
            {
                foreach (var key in duplicatedKeys)
                {
                    Debug.LogError(key + "が重複していました");
                }
                Debug.LogError("元のファイルから重複を消してもう一度インポートしてください");
            }

            return dictionary;
        }
    }
}
