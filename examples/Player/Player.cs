using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;

/// <summary>
/// The start: does Unity's part and no more. It loads the named scenes, runs frames, and turns each typed
/// command into the input that Unity would deliver, then prints what changed on the screen.
/// </summary>
public static class Player
{
    /// <summary>The scenes of the build and, for each, what its screen shows.</summary>
    public static readonly Dictionary<string, (Action build, Action<List<string>> show)> Scenes =
        new Dictionary<string, (Action, Action<List<string>>)>
        {
            { "Language", (LanguageScene.Build, LanguageScene.Show) },
            { "Home", (HomeScene.Build, HomeScene.Show) },
            { "Timer", (TimerScene.Build, TimerScene.Show) },
            { "Closet", (ClosetScene.Build, ClosetScene.Show) },
        };

    static readonly Dictionary<string, Action<string[]>> Commands = new Dictionary<string, Action<string[]>>
    {
        { "click", args => Click(string.Join(" ", args)) },
        { "wait", args => Wait(float.Parse(args[0])) },
        { "timer", args => TimerScene.StartTimer(double.Parse(args[0])) },
        { "native", args => Native(args[0], args[1], string.Join(" ", args.Skip(2))) },
        { "teleport", args => ClosetScene.Teleport(args[0]) },
        { "show", args => { foreach (var line in Screen()) Console.WriteLine("| " + line); } },
        { "tap", args => HomeScene.Tap(float.Parse(args[0]), float.Parse(args[1])) },
        { "drag", args => HomeScene.Drag(float.Parse(args[0]), float.Parse(args[1])) },
        { "enddrag", args => HomeScene.EndDrag() },
        { "touch", args => HomeScene.Touch(float.Parse(args[0]), float.Parse(args[1]), float.Parse(args[2]), float.Parse(args[3]), Enum.Parse<TouchPhase>(args[4], true)) },
    };

    static List<string> shown = new List<string>();

    public static void Main(string[] args)
    {
        foreach (var scene in Scenes) SceneManager.buildSettings[scene.Key] = scene.Value.build;
        if (args.Length == 0 || args.Any(a => !Scenes.ContainsKey(a)))
        {
            Console.WriteLine("usage: Player <Scene>...   scenes: " + string.Join(", ", Scenes.Keys));
            return;
        }
        EngineLoop.Build(Boot.Build);
        foreach (var scene in args) Load(scene);
        PrintChanges();
        string input;
        while ((input = Console.ReadLine()) != null)
        {
            var words = input.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0) continue;
            if (words[0] == "quit") break;
            Console.WriteLine("> " + input);
            if (!Commands.TryGetValue(words[0], out var command))
            {
                Console.WriteLine("commands: " + string.Join(", ", Commands.Keys) + ", quit");
                continue;
            }
            command(words.Skip(1).ToArray());
            EngineLoop.RunFrames(3);
            if (words[0] == "show") shown = Screen();
            else PrintChanges();
        }
    }

    /// <summary>Loads a scene through the engine and runs its first frames.</summary>
    public static void Load(string scene)
    {
        SceneManager.LoadScene(scene);
        EngineLoop.RunFrames(3);
    }

    /// <summary>A pointer click on the named object, as the event system delivers it.</summary>
    public static void Click(string name)
    {
        var target = GameObject.Find(name);
        if (target == null) Console.WriteLine("no active object named " + name);
        else ExecuteEvents.Execute(target, new PointerEventData(null), ExecuteEvents.pointerClickHandler);
    }

    /// <summary>Lets the app run for the given seconds, printing each change of the screen as it comes.</summary>
    static void Wait(float seconds)
    {
        var end = Time.realtimeSinceStartup + seconds;
        do
        {
            EngineLoop.RunFrames(1);
            PrintChanges();
        } while (Time.realtimeSinceStartup < end);
    }

    static void PrintChanges()
    {
        var now = Screen();
        foreach (var line in now.Except(shown)) Console.WriteLine("| " + line);
        shown = now;
    }

    /// <summary>A native plug-in's message to the named object.</summary>
    static void Native(string name, string method, string text)
    {
        var target = GameObject.Find(name);
        if (target == null) Console.WriteLine("no active object named " + name);
        else target.SendMessage(method, text);
    }

    /// <summary>Sets a serialized field, as the scene file does before Awake.</summary>
    public static T Set<T>(this T component, string field, object value) where T : Component
    {
        for (var type = component.GetType(); type != null; type = type.BaseType)
        {
            var f = type.GetField(field, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly);
            if (f == null) continue;
            f.SetValue(component, value);
            return component;
        }
        throw new ArgumentException(component.GetType().Name + " has no field " + field);
    }

    static List<string> Screen()
    {
        var lines = new List<string>();
        var scene = SceneManager.GetActiveScene().name;
        if (scene != null) Scenes[scene].show(lines);
        return lines;
    }
}
