/*
 * Reads the Format CSV from Resources and skips its header row. Each remaining row goes into the
 * caller's dictionary, keyed by its first column, with the other columns as the value array.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace Dravetix.Localization
{
    public class CsvToFormat
    {
        private const string TargetFile = "LanguageSelect/Format";

        public static void Create(Dictionary<string, string[]> dictionary)
        {
            // If the asset is missing or is not a TextAsset, the cast yields null and reading
            // .text throws.
            using (var reader = new StringReader((Resources.Load(TargetFile) as TextAsset).text))
            {
                reader.ReadLine();

                while (reader.Peek() > -1)
                {
                    var line = reader.ReadLine().Split(',');
                    var senarioNo = line[0];
                    var values = new string[line.Length - 1];
                    for (int i = 1; i < line.Length; i++)
                    {
                        values[i - 1] = line[i];
                    }

                    dictionary.Add(senarioNo, values);
                }
            }
        }
    }
}
