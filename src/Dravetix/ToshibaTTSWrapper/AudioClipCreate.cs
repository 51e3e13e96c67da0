/*
 * Turns a chain of SpeakPart objects into playable phrases. The constructor copies each part's
 * phrase list. GenerateScripts rewrites TTS phrases through the tag processor and strips
 * curly-brace spans from voice phrases. GenerateClips then gives each TTS phrase a prerecorded
 * clip or requests synthesis, and OnGeneratedVoice matches the replies to phrases by hash code.
 * Once no TTS phrase is pending, the phrase list goes to the IOnGenerateClips listener in play
 * order. The script listener is called on every GenerateScripts run, so both listeners must be set
 * before GenerateClips.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using Dravetix.Localization;
using UnityEngine;

namespace Dravetix.ToshibaTTSWrapper
{
    public class AudioClipCreate
    {
        private List<Phrase> TTSPhraseList { get; set; }
        private SpeakPart SpeakPart { get; set; }

        private List<Phrase> ToPlayPhraseList { get; set; }
        private List<SpeakPart> AllSpeakPart = new List<SpeakPart>();

        /// <summary>
        /// Per-part working copies of the phrase lists; GenerateScripts inserts and removes phrases
        /// in these, never in the SpeakPart's own list object.
        /// </summary>
        private Dictionary<SpeakPart, List<Phrase>> PhraseListList = new Dictionary<SpeakPart, List<Phrase>>();
        private Dictionary<SpeakPart, bool> SpeakPartScriptGenerated = new Dictionary<SpeakPart, bool>();

        private Action<AudioClip[]> onCompleted { get; set; }
        private IOnGenerateClips onComplete;
        public interface IOnGenerateClips
        {
            void OnGeneratedClips(Phrase[] clips);
        }

        private IOnGenerateScripts onGeneratedScripts;
        public interface IOnGenerateScripts
        {
            void OnGenerateScripts(string script);
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="speakPart"></param>
        /// <param name="tagReplace"></param>
        public AudioClipCreate(SpeakPart speakPart, ITagProcessor tagReplace)
        {
            this.SpeakPart = speakPart;

            // Follows ContinueSpeakPart links from the given part until null; a part met twice, as
            // in a cycle, makes PhraseListList.Add throw ArgumentException.
            for (SpeakPart speakPartForWhile = this.SpeakPart; speakPartForWhile != null; speakPartForWhile = speakPartForWhile.ContinueSpeakPart)
            {
                AllSpeakPart.Add(speakPartForWhile);
                PhraseListList.Add(speakPartForWhile, new List<Phrase>(speakPartForWhile.PhraseList));
            }

            this.TagReplace = tagReplace;
        }

        private ITagProcessor TagReplace { get; set; }
        private string[] ReplaceTag(Phrase text)
        {
            return TagReplace.ReplaceToVoiceText(text.Tag, text.Text);
        }

        public bool IsUpTalk { get; set; }

        public void SetGeneratedClips(IOnGenerateClips completed)
        {
            onComplete = completed;
        }
        public void SetOnGeneratedScripts(IOnGenerateScripts generatedScripts)
        {
            onGeneratedScripts = generatedScripts;
        }

        /// <summary>
        /// それぞれのPhraseリストからスクリプトを作成する
        /// </summary>
        private void GenerateScripts(SpeakPart pSpeakPart)
        {
            // Skips parts already done, so repeated calls from GenerateClips don't split phrases a
            // second time.
            if (SpeakPartScriptGenerated.ContainsKey(pSpeakPart) && SpeakPartScriptGenerated[pSpeakPart]) return;

            // 発話がけの波括弧抜いたあとのtextを作る
            string text = pSpeakPart.Text;
            string textRemoveWaveBracket = "";
            if (!string.IsNullOrEmpty(text))
            {
                // Deletes each brace pair with its contents, e.g. "Hi {a} there" becomes "Hi
                // there"; an empty pair "{}" stays because the pattern needs at least one
                // character inside.
                Regex deleteWaveBracketParterns = new Regex(@"\{([^\}]+)\}");
                textRemoveWaveBracket = deleteWaveBracketParterns.Replace(text, "");
            }

            List<Phrase> list = PhraseListList[pSpeakPart];
            for (int i = 0; i < list.Count; i++)
            {
                Phrase phrase = list[i];

                switch (phrase.Type)
                {
                    case PhraseType.TTS:

                        string[] voiceTexts = ReplaceTag(phrase);
                        List<PhraseDetail> details = phrase.Details;

                        // With several pieces, the phrase is replaced in place by one TTS phrase
                        // per piece, all sharing the original Details list; a piece starting with
                        // "{" becomes a Tag and any other becomes Text. For example, two pieces at
                        // index 3 take indexes 3 and 4.
                        if (voiceTexts != null && 1 < voiceTexts.Length)
                        { // 複数の読み上げ文章が存在したらphraseをTTSとして挿入

                            list.RemoveAt(i);

                            List<Phrase> regeneratedPhraseList = new List<Phrase>();
                            foreach (string voiceText in voiceTexts)
                            {
                                Phrase regenerated = new Phrase();
                                regenerated.Type = PhraseType.TTS;
                                if (voiceText.StartsWith("{"))
                                {
                                    regenerated.Tag = voiceText;
                                }
                                else
                                {
                                    regenerated.Text = voiceText;

                                }
                                regenerated.Details = details;
                                regenerated.Clip = null;

                                regeneratedPhraseList.Add(regenerated);
                            }
                            list.InsertRange(i, regeneratedPhraseList);
                            // Steps back so the loop's i++ lands on the first inserted phrase, and
                            // every new phrase is run through ReplaceTag too.
                            i--;

                            continue;
                        }

                        if (voiceTexts == null || voiceTexts.Length == 0)
                        {
                            continue;
                        }

                        // Exactly one piece becomes the phrase's Text. TTS phrases leave the
                        // switch here, so the brace stripping below only applies to Voice phrases.
                        phrase.Text = voiceTexts[0];

                        continue;

                    case PhraseType.Voice:
                        break;
                    default:
                        continue;
                }
                // A Voice phrase takes the whole brace-stripped SpeakPart text in place of its own
                // Text, unless that stripped text is empty.
                if (!string.IsNullOrEmpty(textRemoveWaveBracket))
                { // 発話がけの波括弧を無くす
                    phrase.Text = textRemoveWaveBracket;
                }
            }
            SpeakPartScriptGenerated.Add(pSpeakPart, true);
        }

        public void GenerateScripts()
        {
            foreach (SpeakPart speakPartForWhile in AllSpeakPart)
            {
                GenerateScripts(speakPartForWhile);
            }

            OnGeneratedScript();
        }

        public void GenerateClips(SpeakPart pSpeakPart)
        {
            if (!AllSpeakPart.Contains(pSpeakPart))
            {
                throw new Exception("もともと設定のSpeakPartかそのSpeakPartの枝番のSpeakPart以外は使えません");
            }

            // TTS phrases need their final Text before clips are looked up; this runs
            // GenerateScripts for the whole chain and fires the script listener.
            if (!SpeakPartScriptGenerated.ContainsKey(pSpeakPart) || !SpeakPartScriptGenerated[pSpeakPart])
            {
                GenerateScripts();
            }

            bool isWaitingResult = false;
            List<Phrase> list = PhraseListList[pSpeakPart];
            // ToPlayPhraseList keeps the full play order. TTSPhraseList shrinks as each synthesis
            // result arrives; a phrase that gets a prerecorded clip leaves it below, at once.
            ToPlayPhraseList = new List<Phrase>(list);
            // Both lists are fields, so a second GenerateClips call replaces them, and replies
            // still arriving for the first request are looked up in the new list.
            TTSPhraseList = new List<Phrase>(list);
            for (int i=0;i<list.Count;i++)
            {
                Phrase phrase = list[i];
                switch (phrase.Type)
                {
                    case PhraseType.TTS:
                        phrase.Clip = null;
                        // A prerecorded clip wins; synthesis is requested only when none matches.
                        // The phrase's hash code is the request id that OnGeneratedVoice matches
                        // against.
                        phrase.Clip = GetAudioClipFromText(phrase.Text);
                        if (phrase.Clip == null)
                        {
                            TextToSpeech.Instance.StartSynthesizeToFile(phrase.Text, 100, phrase.GetHashCode(),
                                (id, clip) => { OnGeneratedVoice(id, clip); });
                            isWaitingResult = true;
                        }
                        else
                        {
                            TTSPhraseList.Remove(phrase);
                        }
                        break;
                    case PhraseType.Voice:
                        continue;
                }
            }

            // Nothing was sent for synthesis, so completion is reported before this method
            // returns.
            if (!isWaitingResult)
            {
                OnCompleted();
            }
        }

        /// <summary>
        /// Looks up the text in ReplaceVoice for Japanese and uses only the first match, returning
        /// null when there is no match or no entry for it. An entry whose exact type is
        /// ReplaceToVoiceForName (not a subclass) yields its Clip or UpTalkClip depending on
        /// IsUpTalk.
        /// </summary>
        public AudioClip GetAudioClipFromText(string text)
        {
            string[] maches = ReplaceVoice.Instance.Maches(text, LanguageType.Japanese);

            if (maches.Length == 0) return null;

            ReplaceToVoice find = ReplaceVoice.Instance.Find(maches[0], LanguageType.Japanese);
            if (find == null)
            {
                return null;
            }

            if (find.GetType() == typeof(ReplaceToVoiceForName))
            {
                ReplaceToVoiceForName replaceToName = (ReplaceToVoiceForName)find;
                if (!IsUpTalk)
                {
                    return replaceToName.Clip;
                }
                else
                {
                    return replaceToName.UpTalkClip;
                }
            }
            return find.Clip;
        }
        private void OnGeneratedVoice(string uniqueId, AudioClip clip)
        {
            // Matches the reply by comparing uniqueId with the phrase's hash code as a string,
            // e.g. hash 12345 matches id "12345".
            Phrase phrase = TTSPhraseList.Find(p => uniqueId.Equals(p.GetHashCode().ToString()));

            if (phrase != null)
            {
                phrase.Clip = clip;
            }
            TTSPhraseList.Remove(phrase);

            // Waits until no TTS phrase is left pending. Phrases that got a prerecorded clip left
            // the list when they got it.
            if (TTSPhraseList.Exists(p => p.Type == PhraseType.TTS))
            {
                return;
            }

            // Reached when the last pending TTS reply arrives; Voice phrases stay in TTSPhraseList
            // but don't hold this back.
            OnCompleted();
        }

        private void OnCompleted()
        {
            // Hands over phrases in their original order, prerecorded and synthesized clips alike.
            onComplete.OnGeneratedClips(ToPlayPhraseList.ToArray());
        }

        private void OnGeneratedScript()
        {
            StringBuilder sb = new StringBuilder();
            // Concatenates the Text of every phrase in every part with no separator; a null Text
            // adds nothing.
            foreach (var phraseForWhile in PhraseListList)
            {
                foreach (var phrase in phraseForWhile.Value)
                {// スクリプトのみ
                    sb.Append(phrase.Text);
                }
            }
            onGeneratedScripts.OnGenerateScripts(sb + "");
        }
    }
}
