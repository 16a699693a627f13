// Stand-in of the Unity engine (not the engine itself): log, random numbers, screen, paths and
// the PlayerPrefs store.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message)
        {
            Host.Log.WriteLine(message);
        }
    }

    public static class Time
    {
        public static float deltaTime { get { return (float)Host.FrameStep; } }
    }

    public static class Resources
    {
        // The scene's objects of that type, active or not, in creation order.
        public static T[] FindObjectsOfTypeAll<T>() where T : Object
        {
            List<T> found = new List<T>();
            foreach (GameObject g in Host.objects)
            {
                if (g is T)
                {
                    found.Add((T)(Object)g);
                }
                foreach (Component c in g.components)
                {
                    if (c is T)
                    {
                        found.Add((T)(Object)c);
                    }
                }
            }
            return found.ToArray();
        }
    }

    public static class Random
    {
        static System.Random generator = new System.Random();

        public static void InitState(int seed)
        {
            generator = new System.Random(seed);
        }

        // The upper bound is excluded, and Range(n, n) gives n, as in the engine.
        public static int Range(int minInclusive, int maxExclusive)
        {
            if (maxExclusive <= minInclusive)
            {
                return minInclusive;
            }
            return generator.Next(minInclusive, maxExclusive);
        }
    }

    public static class Screen
    {
        public static int width = 1080;
        public static int height = 1920;
    }

    public static class Application
    {
        // The folder that holds the shipped Resources/ folder: the program's own.
        public static string dataPath { get { return AppContext.BaseDirectory; } }
    }

    // Keys keep one type each: GetInt of a key saved as a string gives 0 and GetString of a key
    // saved as an int gives "", as in the engine. With a file set, every change is written to it.
    public static class PlayerPrefs
    {
        static Dictionary<string, object> values = new Dictionary<string, object>();
        static string file;

        public static void UseFile(string path)
        {
            file = path;
            values = new Dictionary<string, object>();
            if (path == null || !File.Exists(path))
            {
                return;
            }
            foreach (string line in File.ReadAllLines(path))
            {
                string[] parts = line.Split('\t');
                if (parts.Length == 3 && parts[1] == "int")
                {
                    values[Unescape(parts[0])] = int.Parse(parts[2], CultureInfo.InvariantCulture);
                }
                else if (parts.Length == 3)
                {
                    values[Unescape(parts[0])] = Unescape(parts[2]);
                }
            }
        }

        public static bool HasKey(string key)
        {
            return values.ContainsKey(key);
        }

        public static int GetInt(string key, int defaultValue = 0)
        {
            object value;
            if (values.TryGetValue(key, out value))
            {
                return value is int ? (int)value : 0;
            }
            return defaultValue;
        }

        public static string GetString(string key, string defaultValue = "")
        {
            object value;
            if (values.TryGetValue(key, out value))
            {
                return value as string ?? "";
            }
            return defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            values[key] = value;
            Save();
        }

        public static void SetString(string key, string value)
        {
            values[key] = value;
            Save();
        }

        public static void Save()
        {
            if (file == null)
            {
                return;
            }
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, object> pair in values)
            {
                bool isInt = pair.Value is int;
                string text = isInt ? ((int)pair.Value).ToString(CultureInfo.InvariantCulture) : Escape((string)pair.Value);
                lines.Add(Escape(pair.Key) + "\t" + (isInt ? "int" : "string") + "\t" + text);
            }
            File.WriteAllLines(file, lines);
        }

        static string Escape(string text)
        {
            return text.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n");
        }

        static string Unescape(string text)
        {
            return text.Replace("\\n", "\n").Replace("\\t", "\t").Replace("\\\\", "\\");
        }
    }
}
