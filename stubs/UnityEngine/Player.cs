// Stand-in for the Unity engine: time, screen, levels, saved preferences and input, done plainly. Not Unity's code.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
        public static float realtimeSinceStartup { get; internal set; }
        public static float timeScale = 1f;
    }

    public static class Screen
    {
        public static int width { get; private set; } = 1024;
        public static int height { get; private set; } = 768;
        public static bool fullScreen;
        public static bool showCursor = true;

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            // Applied at once; Unity applies a new resolution only when the frame ends.
            Screen.width = width;
            Screen.height = height;
            fullScreen = fullscreen;
        }
    }

    // The scenes are not here: a level load destroys every object of the scene at the end of the frame
    // and names the new level; the host then sets up what that scene holds.
    public static class Application
    {
        internal static string pending;
        internal static bool quit;

        public static string loadedLevelName { get; internal set; } = string.Empty;

        public static void LoadLevel(string name)
        {
            pending = name;
        }

        public static void Quit()
        {
            // Only sets a flag for the host, and frames go on running; Unity ends the player.
            quit = true;
        }
    }

    // Kept in a file, read and written on each call, so that saved values outlive a restart.
    public static class PlayerPrefs
    {
        public static string path = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "unity3d", "shar", "prefs.txt");

        static Dictionary<string, string> Read()
        {
            Dictionary<string, string> prefs = new Dictionary<string, string>();
            if (File.Exists(path))
                foreach (string line in File.ReadAllLines(path))
                {
                    int tab = line.IndexOf('\t');
                    if (tab > 0) prefs[line.Substring(0, tab)] = line.Substring(tab + 1);
                }
            return prefs;
        }

        static void Write(string key, string value)
        {
            Dictionary<string, string> prefs = Read();
            prefs[key] = value;
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, string> p in prefs) lines.Add(p.Key + "\t" + p.Value);
            Directory.CreateDirectory(System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(path)));
            File.WriteAllLines(path, lines);
        }

        public static int GetInt(string key)
        {
            string v;
            int i;
            return Read().TryGetValue(key, out v) && int.TryParse(v, out i) ? i : 0;
        }

        public static void SetInt(string key, int value)
        {
            Write(key, value.ToString());
        }

        public static string GetString(string key)
        {
            string v;
            return Read().TryGetValue(key, out v) ? v : string.Empty;
        }

        public static void SetString(string key, string value)
        {
            Write(key, value);
        }

        public static bool HasKey(string key)
        {
            return Read().ContainsKey(key);
        }

        public static void DeleteAll()
        {
            if (File.Exists(path)) File.Delete(path);
        }
    }

    public enum KeyCode
    {
        None, A, B, D, S, W, Space, Escape, F1, F2, LeftControl
    }

    // What the host presses and where it points; mousePosition has y up, as in Unity.
    public static class Input
    {
        internal static HashSet<KeyCode> held = new HashSet<KeyCode>();
        internal static HashSet<KeyCode> down = new HashSet<KeyCode>();
        internal static HashSet<KeyCode> up = new HashSet<KeyCode>();

        public static Vector3 mousePosition { get; internal set; }
        public static bool anyKey { get { return held.Count > 0; } }

        public static bool GetKey(KeyCode key) { return held.Contains(key); }
        public static bool GetKeyDown(KeyCode key) { return down.Contains(key); }
        public static bool GetKeyUp(KeyCode key) { return up.Contains(key); }
    }
}
