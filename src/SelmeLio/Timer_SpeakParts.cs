using System;
using System.Collections.Generic;
using Dravetix.ToshibaTTSWrapper;
using UnityEngine;

namespace SelmeLio
{
    /// <summary>
    /// What the character says on the timer screen. The remaining time is a tag that the timer's
    /// own tag processor turns into one text per unit, so that each is said on its own.
    /// </summary>
    public static class Timer_SpeakParts
    {
        const string HoursTag = "{hours}";
        const string MinutesTag = "{minutes}";

        public static void PlayTimerSet()
        {
            Speak(Line(Message_Data.TimerSet), null);
        }

        public static void PlayRemainingHours()
        {
            Speak(RemainingTime(HoursTag), null);
        }

        public static void PlayRemainingMinutes()
        {
            Speak(RemainingTime(MinutesTag), null);
        }

        /// <summary>
        /// Says the stop line; onCompleted runs when it has been said.
        /// </summary>
        public static void PlayTimerStop(Action onCompleted)
        {
            Speak(Line(Message_Data.TimerStop), onCompleted);
        }

        static SpeakPart Line(string text)
        {
            return new SpeakPart
            {
                Text = text,
                PhraseList = { new Phrase { Type = PhraseType.TTS, Text = text } },
            };
        }

        static SpeakPart RemainingTime(string tag)
        {
            return new SpeakPart
            {
                Text = Message_Data.Remaining + tag + Message_Data.Desuyo,
                PhraseList =
                {
                    new Phrase { Type = PhraseType.TTS, Text = Message_Data.Remaining },
                    new Phrase { Type = PhraseType.TTS, Tag = tag },
                    new Phrase { Type = PhraseType.TTS, Text = Message_Data.Desuyo },
                },
            };
        }

        static void Speak(SpeakPart speakPart, Action onCompleted)
        {
            var speaker = new Speaker(onCompleted);
            var audioClipCreate = new AudioClipCreate(speakPart, speaker);
            audioClipCreate.SetOnGeneratedScripts(speaker);
            audioClipCreate.SetGeneratedClips(speaker);
            audioClipCreate.GenerateClips(speakPart);
        }

        /// <summary>
        /// Turns the time tags into the time left until Timer.endTime, logs the script and plays
        /// the clips through VoiceSpeak.
        /// </summary>
        class Speaker : ITagProcessor, AudioClipCreate.IOnGenerateScripts, AudioClipCreate.IOnGenerateClips
        {
            readonly Action onCompleted;

            public Speaker(Action onCompleted)
            {
                this.onCompleted = onCompleted;
            }

            public string[] ReplaceToVoiceText(string tag, string text)
            {
                // Messages come just after a second has passed, so the time cut to whole seconds
                // is the mark that Timer_Instance aimed at.
                TimeSpan remaining = Timer.endTime - DateTime.Now;
                var texts = new List<string>();
                switch (tag)
                {
                    case HoursTag:
                        AddUnit(texts, (int)remaining.TotalHours, "時間");
                        AddUnit(texts, remaining.Minutes, "分");
                        break;
                    case MinutesTag:
                        AddUnit(texts, (int)remaining.TotalMinutes, "分");
                        AddUnit(texts, remaining.Seconds, "秒");
                        break;
                    default:
                        texts.Add(text);
                        break;
                }
                return texts.ToArray();
            }

            static void AddUnit(List<string> texts, int value, string unit)
            {
                if (value > 0) texts.Add(value + unit);
            }

            public void OnGenerateScripts(string script)
            {
                Debug.Log(script);
            }

            public void OnGeneratedClips(Phrase[] clips)
            {
                VoiceSpeak.instance.Play(clips, () => onCompleted?.Invoke());
            }
        }
    }
}
