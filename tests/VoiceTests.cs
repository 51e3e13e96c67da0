/*
 * Tests the voice pipeline: AudioClipCreate expands tagged phrases into a script and a list of
 * clips, VoiceSpeak plays phrase sequences and reports its play state, and VoiceTriggerReceiver
 * stays a single object across scene loads. VoiceListener plays every caller role, replacing tags
 * with fixed texts and recording whatever the generator and player hand back. AudioClipCreate
 * needs its listeners set before GenerateClips, and its clips arrive later, so the test runs
 * engine frames until they appear.
 */
using System.Collections.Generic;
using System.Linq;
using Dravetix.NativeSoundRecorder;
using Dravetix.ToshibaTTSWrapper;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>Replaces tags as a speaking caller does and hears what the voice code hands back.</summary>
class VoiceListener : ITagProcessor, AudioClipCreate.IOnGenerateScripts, AudioClipCreate.IOnGenerateClips, INowPlayingVoice
{
    /// <summary>
    /// Last script and clips handed back, and every play-state change in the order it was reported.
    /// </summary>
    public string Script;
    public Phrase[] Clips;
    public readonly List<bool> Playing = new List<bool>();

    /// <summary>
    /// {time} yields another tag so nested expansion is exercised, {unknown} yields null to reach
    /// the fallback to the phrase's own text, and any other tag passes its text through.
    /// </summary>
    public string[] ReplaceToVoiceText(string tag, string text)
    {
        switch (tag)
        {
            case "{time}": return new[] { "{minutes}", "ですよ。" };
            case "{minutes}": return new[] { "残り", "1分", "2秒" };
            case "{unknown}": return null;
            default: return new[] { text };
        }
    }

    public void OnGenerateScripts(string script) { Script = script; }

    public void OnGeneratedClips(Phrase[] clips) { Clips = clips; }

    public void OnPlayingVoice(bool isNowPlay) { Playing.Add(isNowPlay); }
}

public class VoiceTests : EngineTest
{
    [Fact]
    public void ClipsComeFromRecordingsWhereTheWordsMatchElseFromSynthesisInPlayOrder()
    {
        // The {time} phrase carries this list, so every clip split from it must hold this exact
        // reference.
        var details = new List<PhraseDetail> { new PhraseDetail() };
        var part = new SpeakPart
        {
            Text = "残り{time}ですよ。",
            PhraseList =
            {
                new Phrase { Type = PhraseType.TTS, Tag = "{time}", Details = details },
                new Phrase { Type = PhraseType.TTS, Tag = "{unknown}", Text = "ね" },
            },
            ContinueSpeakPart = new SpeakPart { Text = "またね{笑顔}", PhraseList = { new Phrase { Type = PhraseType.Voice } } },
        };
        var listener = new VoiceListener();
        var create = new AudioClipCreate(part, listener);
        create.SetOnGeneratedScripts(listener);
        create.SetGeneratedClips(listener);

        create.GenerateClips(part);

        // A tag's texts take its place and a tag among them is split again; a tag without texts keeps
        // the phrase's text; a Voice phrase says its part's text without the {…} groups.
        Assert.Equal("残り1分2秒ですよ。ねまたね", listener.Script);
        Assert.True(EngineLoop.RunUntil(() => listener.Clips != null, 30));
        // The Voice phrase of the continued part adds words to the script but no clip.
        Assert.Equal(new[] { "残り", "1分", "2秒", "ですよ。", "ね" }, listener.Clips.Select(p => p.Text));
        // Words with a recording get that clip's name; the others get a clip named after their
        // text.
        Assert.Equal(new[] { "nokori", "1分", "2秒", "desuyo", "ね" }, listener.Clips.Select(p => p.Clip.name));
        Assert.All(listener.Clips, p => Assert.True(p.Clip.length > 0));
        Assert.All(listener.Clips.Take(4), p => Assert.Same(details, p.Details));
        // Expansion builds a separate list, leaving the part's own phrase list at two entries.
        Assert.Equal(2, part.PhraseList.Count);
    }

    [Fact]
    public void ARecordedNameHasARisingTakeAndUnrecordedWordsHaveNoClip()
    {
        var create = new AudioClipCreate(new SpeakPart(), new VoiceListener());
        // A recording is found when its word appears inside the text; setting IsUpTalk picks the
        // rising take instead.
        Assert.Equal("megumin", create.GetAudioClipFromText("めぐみんです").name);
        create.IsUpTalk = true;
        Assert.Equal("megumin_up", create.GetAudioClipFromText("めぐみん？").name);
        Assert.Null(create.GetAudioClipFromText("こんにちは"));
    }

    [Fact]
    public void PlayRaisesTheDetailsTellsObserversCallsBackAndANewPlayStopsTheRunningOne()
    {
        EngineLoop.Build(Boot.Build);
        var voice = VoiceSpeak.instance;
        var listener = new VoiceListener();
        voice.PlayingVoiceObserver.AddObserver(listener);
        var raised = new List<int>();
        voice.phraseDetailEventListener.AddListener(detail => raised.Add(detail.timeInMilliseconds));
        var clip = Resources.Load<AudioClip>("Voice/nokori");
        Phrase Say(params int[] times) => new Phrase { Clip = clip, Details = times.Select(t => new PhraseDetail { timeInMilliseconds = t }).ToList() };

        bool first = false, second = false;
        // The second Play replaces this one while it is still playing, so this callback never
        // runs.
        voice.Play(new[] { Say(-1, 100), Say() }, () => first = true);
        Assert.True(voice.Speaker.isPlaying);
        voice.Play(new[] { Say(-1, 100), Say() }, () => second = true);
        voice.Pull(listener);

        Assert.True(EngineLoop.RunUntil(() => second, 10));
        Assert.False(first);
        // The replaced play raised only its -1 detail, the second play raised both details of its
        // first phrase, and the phrase without details raised nothing.
        Assert.Equal(new[] { -1, -1, 100 }, raised);
        // Three starts are reported before a single false at the end; replacing a running play
        // reports no false in between.
        Assert.Equal(new[] { true, true, true, false }, listener.Playing);

        // Stop ends the sound and the sequence, and tells the observers.
        voice.Play(new[] { Say() });
        voice.Stop();
        Assert.False(voice.Speaker.isPlaying);
        Assert.Equal(new[] { true, true, true, false, true, false }, listener.Playing);
    }

    [Fact]
    public void TheReceiverOutlivesSceneLoadsLogsNativeMessagesAndASecondOneGoes()
    {
        // The Timer scene is registered in the build settings so LoadScene can find it.
        SceneManager.buildSettings["Timer"] = Player.Scenes["Timer"].build;
        EngineLoop.Build(Boot.Build);
        var receiver = VoiceTriggerReceiver.instance;
        SceneManager.LoadScene("Timer");
        EngineLoop.RunFrames(2);

        // The message is found by object name after the scene load, which shows the receiver
        // survived it and logs the payload.
        GameObject.Find("VoiceTriggerReceiver").SendMessage("OnVoiceDataReceived", "0.42");
        Assert.Contains("VoiceTriggerReceiver received buffer updated 0.42", Logs);

        EngineLoop.Build(() => new GameObject("Another", typeof(VoiceTriggerReceiver)));
        EngineLoop.RunFrames(1);
        // The second receiver removes its own object, and the static instance stays the first one.
        Assert.Null(GameObject.Find("Another"));
        Assert.Same(receiver, VoiceTriggerReceiver.instance);
    }
}
