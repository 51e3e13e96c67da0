using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using SelmeLio;
using Dravetix.ToshibaTTSWrapper;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class TimerTests : EngineTest
{
    public TimerTests()
    {
        EngineLoop.Build(Boot.Build);
        EngineLoop.Build(TimerScene.Build);
    }

    static string Dialogue()
    {
        var box = GameObject.Find("DialogueBox");
        return box == null ? null : box.GetComponentInChildren<Text>().text;
    }

    [Fact]
    public void CountdownSaysTheStopLineRingsTheJingleAndExplodesAtZero()
    {
        var shown = new List<string>();
        TimerScene.StartTimer(7);
        Assert.True(EngineLoop.RunUntil(() =>
        {
            var text = Dialogue();
            if (text != null && text != shown.LastOrDefault()) shown.Add(text);
            return Timer_Instance.instance == null;
        }, 20));

        Assert.Equal(new[] { "5", "4", "3", "2", "1", "エクスプロージョンっ!!!" }, shown.Where(t => t != Message_Data.TimerSet));
        Assert.Equal("0:00:00", GameObject.Find("TimeText").GetComponent<Text>().text);
        // After the stop line, said once, the jingle plays; at its end the timer asks to be set again.
        Assert.True(EngineLoop.RunUntil(() => VoiceSpeak.instance.Speaker.clip?.name == Message_Data.TimerSet, 10));
        Assert.Single(Logs, Message_Data.TimerStop);
    }

    [Fact]
    public void FirstMessageComesAtTheMarkTimerInstanceComputesAndSaysTheTimeInItsUnits()
    {
        var plays = new VoiceListener();
        VoiceSpeak.instance.PlayingVoiceObserver.AddObserver(plays);

        // Over ten minutes the first message waits for the next ten-minute mark: here at once.
        TimerScene.StartTimer(4200.7);
        Assert.Equal("残り1時間10分ですよ。", Dialogue());
        Assert.Contains("残り1時間10分ですよ。", Logs);
        Timer_Instance.DestroyInstance();

        // Under two minutes it waits for one minute left: here at once.
        TimerScene.StartTimer(60.7);
        Assert.Equal("残り1分ですよ。", Dialogue());
        Assert.Contains("残り1分ですよ。", Logs);
        Timer_Instance.DestroyInstance();

        Assert.True(EngineLoop.RunUntil(() => plays.Playing.Count(p => p) == 2, 30));

        // A message between ten and fifteen minutes left waits for the five-minute mark.
        TimerScene.StartTimer(800.9);
        var counterAndWait = new object[] { 0, 0 };
        typeof(Timer_Instance).GetMethod("SetWhenNextDialogueWillShow", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Timer_Instance.instance, counterAndWait);
        Assert.InRange((int)counterAndWait[1], 490, 500);
        Timer_Instance.DestroyInstance();
    }

    [Fact]
    public void RemainingTimeTextLeavesOutZeroMinutesAndFoldsDaysIntoHours()
    {
        Assert.Equal("1時間5分30", Timer_Instance.GetRemainingTimeAsString(new TimeSpan(1, 5, 30)));
        Assert.Equal("1時間10", Timer_Instance.GetRemainingTimeAsString(new TimeSpan(1, 0, 10)));
        Assert.Equal("26時間", Timer_Instance.GetRemainingTimeAsString(new TimeSpan(1, 2, 0, 0)));
        Assert.Equal("", Timer_Instance.GetRemainingTimeAsString(TimeSpan.FromMilliseconds(900)));
    }
}
