// Stand-in for the Unity engine: Debug writes one line to standard output for each message, and
// Application tells listeners of every message as Unity does.
using System;

namespace UnityEngine
{
    public enum LogType { Error, Warning, Log, Exception }

    public static partial class Debug
    {
        static void Write(LogType type, object message)
        {
            var text = message == null ? "Null" : message.ToString();
            Console.WriteLine(type == LogType.Log ? text : type + ": " + text);
            Application.Tell(text, type);
        }

        public static void Log(object message) { Write(LogType.Log, message); }

        public static void LogFormat(string format, params object[] args) { Write(LogType.Log, string.Format(format, args)); }

        public static void LogWarning(object message) { Write(LogType.Warning, message); }

        public static void LogError(object message) { Write(LogType.Error, message); }

        public static void LogErrorFormat(string format, params object[] args) { Write(LogType.Error, string.Format(format, args)); }

        public static void LogException(Exception exception) { Write(LogType.Exception, exception.GetType().Name + ": " + exception.Message); }
    }

    public static partial class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        public static event LogCallback logMessageReceived;

        /// <summary>
        /// Listeners always get an empty stack trace here, where Unity passes the call stack of the
        /// message.
        /// </summary>
        internal static void Tell(string text, LogType type) { logMessageReceived?.Invoke(text, "", type); }

        /// <summary>
        /// Always true here; Unity gives false in the Editor outside Play mode.
        /// </summary>
        public static bool isPlaying { get { return true; } }

        static string persistent;

        /// <summary>Where the app keeps its data; a test may point it at a folder of its own.</summary>
        public static string persistentDataPath
        {
            get
            {
                if (persistent == null)
                {
                    persistent = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "unity3d", "Dravetix");
                    System.IO.Directory.CreateDirectory(persistent);
                }
                return persistent;
            }
            // Unity's persistentDataPath has no setter.
            set { persistent = value; }
        }

        public static string streamingAssetsPath { get { return System.IO.Path.Combine(AppContext.BaseDirectory, "StreamingAssets"); } }
    }
}
