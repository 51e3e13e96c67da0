/*
 * Builds the timer screen's objects as its scene file lays them out, then lets the player start a
 * countdown and read the screen back. StartTimer sets Timer's static start and end times, then
 * hands TimeText's Timer_Text to Timer_Instance; Show reports the time text and the dialogue box's
 * state.
 */
using System;
using System.Collections.Generic;
using SelmeLio;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

/// <summary>The timer scene, as its scene file holds it: the timer with its dialogue box, and the time text.</summary>
public static class TimerScene
{
    public static void Build()
    {
        var canvas = new GameObject("Canvas", typeof(RectTransform));
        var time = new GameObject("TimeText", typeof(RectTransform), typeof(Text));
        time.transform.SetParent(canvas.transform);
        time.GetComponent<Text>().text = "0:00:00";
        time.AddComponent<Timer_Text>().Set("text", time.GetComponent<Text>());
        var box = new GameObject("DialogueBox", typeof(RectTransform), typeof(Image));
        box.transform.SetParent(canvas.transform);
        var message = new GameObject("DialogueText", typeof(RectTransform), typeof(Text));
        message.transform.SetParent(box.transform);
        // Starts hidden, so GameObject.Find in Show, which finds only active objects, returns null
        // and the box reads as hidden.
        box.SetActive(false);
        canvas.AddComponent<Timer>().Set("dialogueBox", box).Set("dialogueText", message.GetComponent<Text>());
    }

    /// <summary>What the start button does: counts down the given seconds from now.</summary>
    public static void StartTimer(double seconds)
    {
        Timer.startTime = DateTime.Now;
        // For 90 seconds, endTime is startTime plus one minute thirty.
        Timer.endTime = Timer.startTime.AddSeconds(seconds);
        Timer_Instance.CreateTimerInstance(Object.FindObjectOfType<Timer_Text>());
    }

    public static void Show(List<string> lines)
    {
        lines.Add("time " + GameObject.Find("TimeText").GetComponent<Text>().text);
        var box = GameObject.Find("DialogueBox");
        // The box itself holds only an Image, so this Text is the one on DialogueText.
        lines.Add(box == null ? "dialogue box hidden" : "dialogue: " + box.GetComponentInChildren<Text>().text);
    }
}
