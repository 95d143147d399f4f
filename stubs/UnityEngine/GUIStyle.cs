// Stand-in for the engine's GUIStyle (UnityEngine): a named look; sizes are a fixed-width estimate of the text.
using System;

namespace UnityEngine
{
    public class GUIStyle
    {
        public string name = "";
        public Font font;

        public Vector2 CalcSize(GUIContent content) => Measure(content != null ? content.text : "", 12) + new Vector2(8, 8);

        // Fixed-width estimate: each character half the font size wide, lines 1.25 the size apart.
        internal static float CharWidth(int size) => size * 0.5f;
        internal static float LineHeight(int size) => (float)Math.Ceiling(size * 1.25f);

        internal static Vector2 Measure(string text, int size)
        {
            string[] lines = (text ?? "").Replace("\r", "").Split('\n');
            int longest = 0;
            foreach (var l in lines) longest = Math.Max(longest, l.Length);
            return new Vector2(longest * CharWidth(size), lines.Length * LineHeight(size));
        }

        public override string ToString() => name;
    }
}
