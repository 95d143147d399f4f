// Stand-in for what the engine would draw (UnityEngine host): the per-frame screen list and its dump.
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text;

namespace UnityEngine
{
    /// <summary>One drawn thing: Rect in pixels, origin bottom-left (as the input script).</summary>
    public class ScreenItem
    {
        public string Kind;
        public Rect Rect;
        public string Text;

        public override string ToString()
        {
            return Kind + " " + R(Rect.x) + "," + R(Rect.y) + "," + R(Rect.width) + "," + R(Rect.height) + " " + Host.Quote(Text);
        }

        static string R(float v) { return ((int)System.Math.Round(v)).ToString(CultureInfo.InvariantCulture); }
    }

    public static partial class Host
    {
        /// <summary>What the last completed frame showed.</summary>
        public static List<ScreenItem> Screen = new List<ScreenItem>();
        // OnGUI items of the frame being run (GUI space turned to bottom-left already).
        static List<ScreenItem> drawing = new List<ScreenItem>();

        internal static void Show(string kind, Rect bottomLeft, string text)
        {
            drawing.Add(new ScreenItem { Kind = kind, Rect = bottomLeft, Text = text ?? "" });
        }

        /// <summary>Adds an item given in GUI space (origin top-left).</summary>
        internal static void ShowGui(string kind, Rect r, string text)
        {
            Show(kind, new Rect(r.x, UnityEngine.Screen.height - r.y - r.height, r.width, r.height), text);
        }

        public static string DumpScreen()
        {
            var sb = new StringBuilder();
            foreach (var item in Screen) sb.Append(item).Append('\n');
            sb.Append("scene ").Append(Quote(Application.loadedLevelName));
            return sb.ToString();
        }

        internal static string Quote(string s)
        {
            s = s ?? "";
            return "\"" + s.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\r", "").Replace("\n", "\\n") + "\"";
        }

        static void ScreenFrameStarted()
        {
            drawing = new List<ScreenItem>();
            GUI.BeginFrame();
            AudioSource.AdvanceAll();
        }

        // After OnGUI: the scene's GUITextures/GUITexts (by z, back first) and TextMeshes go under the OnGUI items.
        static void ScreenDrawing()
        {
            var list = new List<ScreenItem>();
            GUIElement.Collect(list);
            TextMesh.Collect(list);
            list.AddRange(drawing);
            Screen = list;
            drawing = new List<ScreenItem>();
        }

        static void ScreenReset()
        {
            Screen = new List<ScreenItem>();
            drawing = new List<ScreenItem>();
            GUI.ResetState();
            Gizmos.color = Color.white;
            RenderSettings.ResetAll();
        }

#pragma warning disable CA2255 // the screen hooks itself to the frame loop when the engine assembly loads
        [ModuleInitializer]
        internal static void HookScreen()
        {
            FrameStarted += ScreenFrameStarted;
            Drawing += ScreenDrawing;
            ResetDone += ScreenReset;
        }
#pragma warning restore CA2255
    }
}
