/*
 * Builds, on the first read of Instance, one table per language from exact words to their
 * prerecorded clips, filled from a CSV text asset under Resources. Maches lists which of those
 * words occur in a text, ordered by where each first appears, and Find gets the voice for one such
 * word. Nothing is ever added or reloaded after the constructor runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Dravetix.Localization;
using UnityEngine;

namespace Dravetix.ToshibaTTSWrapper
{
    /// <summary>
    /// The prerecorded voices, looked up by the words they say. Read once from the CSV text asset
    /// ReplaceVoice/ReplaceVoice: text, language, clip, and for a name its rising-tone clip.
    /// </summary>
    public class ReplaceVoice
    {
        private const string TargetFile = "ReplaceVoice/ReplaceVoice";

        private static ReplaceVoice instance;
        public static ReplaceVoice Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new ReplaceVoice();
                }
                return instance;
            }
        }

        /// <summary>
        /// Every LanguageType value gets an inner table in the constructor, so indexing by any
        /// defined language never misses, even when the CSV has no rows for it.
        /// </summary>
        private readonly Dictionary<LanguageType, Dictionary<string, ReplaceToVoice>> voices = new Dictionary<LanguageType, Dictionary<string, ReplaceToVoice>>();

        private ReplaceVoice()
        {
            foreach (LanguageType languageType in Enum.GetValues(typeof(LanguageType)))
            {
                voices.Add(languageType, new Dictionary<string, ReplaceToVoice>());
            }

            using (var reader = new StringReader(Resources.Load<TextAsset>(TargetFile).text))
            {
                // The first row is a header and is skipped.
                reader.ReadLine();

                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    // A plain comma split, so a field cannot hold a comma. Each row needs at least
                    // four fields, and an empty fourth gives a plain ReplaceToVoice. A repeated
                    // text in one language makes Add throw, and so does a language name that
                    // Enum.Parse does not know.
                    var values = line.Split(',');
                    var clip = Resources.Load<AudioClip>(values[2]);
                    var voice = string.IsNullOrEmpty(values[3]) ? new ReplaceToVoice(clip) : new ReplaceToVoiceForName(clip, Resources.Load<AudioClip>(values[3]));
                    voices[(LanguageType)Enum.Parse(typeof(LanguageType), values[1])].Add(values[0], voice);
                }
            }
        }

        /// <summary>
        /// The recorded words found in the text, in the order they appear there.
        /// </summary>
        public string[] Maches(string text, LanguageType languageType)
        {
            // Each word is listed once and placed by its first ordinal position. For example, with
            // the text "abcab" and the keys "ca" and "b", "b" is at 1 and "ca" is at 2, so the
            // result is ["b", "ca"]. Words at the same position keep their table order.
            return voices[languageType].Keys.Where(text.Contains).OrderBy(words => text.IndexOf(words, StringComparison.Ordinal)).ToArray();
        }

        /// <summary>
        /// Gives null when the words have no recording in that language.
        /// </summary>
        public ReplaceToVoice Find(string match, LanguageType languageType)
        {
            ReplaceToVoice voice;
            voices[languageType].TryGetValue(match, out voice);
            return voice;
        }
    }
}
