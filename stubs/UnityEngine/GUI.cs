// Stand-in for the Unity engine: the immediate-mode GUI the game's scripts draw with, done plainly. Not Unity's code.
// Nothing is rendered: each call is kept in Host.drawn for the host to read; GUI y runs down from the top.
using System;

namespace UnityEngine
{
    public class Texture : Object
    {
    }

    [Serializable]
    public class GUIStyle
    {
        public int fontSize;
    }

    public class GUISkin : Object
    {
    }

    public enum EventType
    {
        MouseUp = 1, Repaint = 7, Layout = 8
    }

    // The event that OnGUI is running for; the host sets its type.
    public class Event
    {
        public static Event current { get; private set; } = new Event();
        public EventType type { get; internal set; }
    }

    public static class GUI
    {
        /// <summary>
        /// Never read in this stub; in Unity, depth orders the OnGUI drawing of different scripts.
        /// </summary>
        public static int depth;
        public static GUISkin skin;

        // Only the Repaint event draws.
        static void Draw(Rect rect, Texture texture, string text, GUIStyle style, string kind)
        {
            if (Event.current.type == EventType.Repaint) Host.drawn.Add(new Host.Drawn { rect = rect, texture = texture, text = text, style = style, kind = kind });
        }

        // True in the MouseUp event of a click inside rect; the click is then used up.
        static bool Clicked(Rect rect)
        {
            if (Event.current.type != EventType.MouseUp || Host.click == null || !rect.Contains(Host.click.Value)) return false;
            Host.click = null;
            return true;
        }

        public static void DrawTexture(Rect position, Texture image)
        {
            Draw(position, image, null, null, "texture");
        }

        public static bool Button(Rect position, string text, GUIStyle style)
        {
            Draw(position, null, text, style, "button");
            return Clicked(position);
        }

        public static string TextArea(Rect position, string text)
        {
            return TextArea(position, text, null);
        }

        public static string TextArea(Rect position, string text, GUIStyle style)
        {
            Draw(position, null, text, style, "text");
            // Typing never changes the text in this stub, unlike Unity's TextArea, which returns
            // what the user typed.
            return text;
        }

        public static void Box(Rect position, string text)
        {
            Draw(position, null, text, null, "box");
        }

        // The value under a click inside it, else the value it was given.
        public static float HorizontalScrollbar(Rect position, float value, float size, float leftValue, float rightValue)
        {
            Vector2? at = Host.click;
            Draw(position, null, null, null, "scrollbar");
            if (!Clicked(position)) return value;
            return leftValue + (at.Value.x - position.x) / position.width * (rightValue - leftValue);
        }
    }
}
