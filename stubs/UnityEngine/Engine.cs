// Stand-in for the Unity engine, not Unity: log, random numbers, prefs and platform.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message)
        {
            System.Console.WriteLine(message);
        }

        public static void LogWarning(object message)
        {
            System.Console.WriteLine("Warning: " + message);
        }
    }

    public static class Random
    {
        private static readonly System.Random random = new System.Random();

        /// <summary>min included, max left out.</summary>
        public static int Range(int min, int max)
        {
            return random.Next(min, max);
        }
    }

    /// <summary>String prefs, kept in memory.</summary>
    public static class PlayerPrefs
    {
        private static readonly Dictionary<string, string> prefs = new Dictionary<string, string>();

        public static void SetString(string key, string value)
        {
            prefs[key] = value;
        }

        public static bool HasKey(string key)
        {
            return prefs.ContainsKey(key);
        }

        public static void DeleteAll()
        {
            prefs.Clear();
        }
    }

    public enum RuntimePlatform
    {
        LinuxEditor,
        Android
    }

    public static class Application
    {
        /// <summary>Android, the platform the game ships for, unless set.</summary>
        public static RuntimePlatform platform { get; set; } = RuntimePlatform.Android;
    }
}
