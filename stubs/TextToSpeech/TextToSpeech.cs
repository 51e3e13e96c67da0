// Stand-in for the native TTS engine binding: synthesizes with Debian's espeak-ng (Japanese voice) to a WAV
// file and hands back a clip of it on the main thread in a later frame, as the native plug-in does.
using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using UnityEngine;

public class TextToSpeech
{
    static TextToSpeech instance;

    public static TextToSpeech Instance { get { return instance ?? (instance = new TextToSpeech()); } }

    static readonly string folder = Path.Combine(Path.GetTempPath(), "TextToSpeech", Environment.ProcessId.ToString());

    /// <summary>Synthesizes the text at the volume (100 = normal) and calls back with the id and the clip.</summary>
    public void StartSynthesizeToFile(string text, int volume, int id, Action<string, AudioClip> callback)
    {
        var file = Path.Combine(folder, id + ".wav");
        Task.Run(() => Synthesize(text, volume, file)).ContinueWith(task => EngineLoop.Post(() =>
        {
            if (task.Exception != null) throw task.Exception.InnerException;
            var clip = AudioClip.FromWav(file);
            clip.name = text;
            File.Delete(file);
            callback(id.ToString(), clip);
        }));
    }

    static void Synthesize(string text, int volume, string file)
    {
        Directory.CreateDirectory(folder);
        var start = new ProcessStartInfo("espeak-ng") { RedirectStandardError = true };
        foreach (var arg in new[] { "-v", "ja", "-a", volume.ToString(), "-w", file, text }) start.ArgumentList.Add(arg);
        using (var process = Process.Start(start))
        {
            var error = process.StandardError.ReadToEnd();
            process.WaitForExit();
            if (process.ExitCode != 0) throw new IOException("espeak-ng: " + error);
        }
    }
}
