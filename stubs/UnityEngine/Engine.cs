// Stand-in for the Unity engine: Debug, Application, Screen, Random, RenderSettings and the script attributes.
using System;
using System.IO;

namespace UnityEngine
{
    public enum LogType
    {
        Error = 0,
        Assert = 1,
        Warning = 2,
        Log = 3,
        Exception = 4
    }

    /// <summary>Writes to the console and raises Application.logMessageReceived.</summary>
    public static class Debug
    {
        public static void Log(object message) { Write(LogType.Log, message); }
        public static void Log(object message, Object context) { Write(LogType.Log, message); }
        public static void LogWarning(object message) { Write(LogType.Warning, message); }
        public static void LogWarning(object message, Object context) { Write(LogType.Warning, message); }
        public static void LogError(object message) { Write(LogType.Error, message); }
        public static void LogError(object message, Object context) { Write(LogType.Error, message); }
        public static void LogErrorFormat(Object context, string format, params object[] args) { Write(LogType.Error, string.Format(format, args)); }
        public static void LogException(Exception exception) { Write(LogType.Exception, exception); }

        static void Write(LogType type, object message)
        {
            string text = message == null ? "Null" : message.ToString();
            Console.WriteLine(type == LogType.Log ? text : type + ": " + text);
            Application.RaiseLog(text, type);
        }
    }

    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        public static event LogCallback logMessageReceived;

        internal static void RaiseLog(string text, LogType type)
        {
            logMessageReceived?.Invoke(text, Environment.StackTrace, type);
        }

        /// <summary>The game's data folder: Assets under the working directory, as in the editor.</summary>
        public static string dataPath { get { return Folder("Assets"); } }

        public static string streamingAssetsPath { get { return Folder(Path.Combine("Assets", "StreamingAssets")); } }

        static string Folder(string relative)
        {
            var path = Path.Combine(Directory.GetCurrentDirectory(), relative);
            Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>Writes what is on the screen, opaque, to a PNG file, each side multiplied by superSize.</summary>
        public static void CaptureScreenshot(string filename, int superSize)
        {
            int factor = Math.Max(1, superSize);
            var shot = new Texture2D(Screen.width * factor, Screen.height * factor);
            for (int y = 0; y < shot.height; y++)
                for (int x = 0; x < shot.width; x++)
                {
                    var pixel = Screen.pixels[(y / factor) * Screen.width + x / factor];
                    pixel.a = 1f;
                    shot.SetPixel(x, y, pixel);
                }
            File.WriteAllBytes(filename, shot.EncodeToPNG());
        }
    }

    /// <summary>The window the cameras draw into; its pixels are Screen.pixels, bottom row first.</summary>
    public static class Screen
    {
        public static int width { get { return 1024; } }
        public static int height { get { return 768; } }

        internal static readonly Color[] pixels = new Color[1024 * 768];
    }

    public static class Random
    {
        static readonly System.Random generator = new System.Random();

        /// <summary>An int from min included to max excluded; min when max is not above it.</summary>
        public static int Range(int min, int max)
        {
            return max > min ? generator.Next(min, max) : min;
        }
    }

    public static class RenderSettings
    {
        public static Color ambientLight { get; set; }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class RangeAttribute : Attribute
    {
        public readonly float min;
        public readonly float max;

        public RangeAttribute(float min, float max)
        {
            this.min = min;
            this.max = max;
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ExecuteInEditMode : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class AddComponentMenu : Attribute
    {
        public AddComponentMenu(string menuName)
        {
        }
    }
}
