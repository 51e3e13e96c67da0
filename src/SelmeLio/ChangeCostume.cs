/*
 * Handles the costume-change panel and speaks two fixed Japanese lines. Yes stores
 * selectedItemData as the active costume and returns to the base panel; No only returns there.
 * Each button plays its sound first. To speak, a speak part with one TTS phrase is passed to
 * AudioClipCreate, with the nested Voice as tag processor and both callbacks. Voice logs the
 * generated script and plays the resulting clips through VoiceSpeak.
 */
using Dravetix.ToshibaTTSWrapper;
using UnityEngine;
using UnityEngine.UI;

namespace SelmeLio
{
    /// <summary>
    /// The costume-change panel: shows the chosen costume and asks whether to wear it.
    /// </summary>
    public class ChangeCostume : MonoBehaviour
    {
        public Image model;

        /// <summary>Set by the caller before the panel opens.</summary>
        public static ItemData selectedItemData;

        public static ChangeCostume singleton { get; private set; }

        private void Awake()
        {
            singleton = this;
        }

        public void OnClick_ButtonYes()
        {
            SoundController.instance.PlaySE(SoundController.SE.BUTTON_OK);
            // selectedItemData must already be set; a null here throws before the panel switches
            // back.
            SaveData.Inventory.SetActiveCostume(selectedItemData.itemID);
            ClosetManager.SetPanel(ClosetManager.PanelSwitch.Base);
        }

        public void OnClick_ButtonNo()
        {
            SoundController.instance.PlaySE(SoundController.SE.BUTTON_BACK);
            ClosetManager.SetPanel(ClosetManager.PanelSwitch.Base);
        }

        /// <summary>「ダウンロードしますか？」</summary>
        public static void PlayDownloadShimasuka()
        {
            Speak("データをダウンロードしますか？");
        }

        /// <summary>「着替えますか？」</summary>
        public static void PlayKigaemasuka()
        {
            Speak("着替えますか？");
        }

        private static void Speak(string line)
        {
            // The whole line is one TTS phrase, so it is spoken as a single piece.
            var speakPart = new SpeakPart { Text = line, PhraseList = { new Phrase { Type = PhraseType.TTS, Text = line } } };
            var voice = new Voice();
            var audioClipCreate = new AudioClipCreate(speakPart, voice);
            // Voice is registered for both callbacks before GenerateClips runs, so the generated
            // script and clips reach it.
            audioClipCreate.SetOnGeneratedScripts(voice);
            audioClipCreate.SetGeneratedClips(voice);
            audioClipCreate.GenerateClips(speakPart);
        }

        /// <summary>
        /// The closet's lines have no tags: each is said as written, through VoiceSpeak.
        /// </summary>
        private class Voice : ITagProcessor, AudioClipCreate.IOnGenerateScripts, AudioClipCreate.IOnGenerateClips
        {
            public string[] ReplaceToVoiceText(string tag, string text)
            {
                // Every tag resolves to the text unchanged, as a one-element array.
                return new[] { text };
            }

            public void OnGenerateScripts(string script)
            {
                Debug.Log(script);
            }

            public void OnGeneratedClips(Phrase[] clips)
            {
                VoiceSpeak.instance.Play(clips);
            }
        }
    }
}
