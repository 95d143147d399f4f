// Stand-in for the engine's TextMesh (UnityEngine): 3D text that is not drawn; it is listed on the screen where the
// main camera would show it, sized by projecting its line height.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class TextMesh : Component
    {
        string shown = "";
        public string text { get => shown; set => shown = value ?? ""; }

        // Shown when its object is active, its renderer (if any) is on, and it lies in front of the main camera.
        internal static void Collect(List<ScreenItem> into)
        {
            Camera cam = Camera.main;
            if (!cam) return;
            foreach (TextMesh t in FindObjectsOfType(typeof(TextMesh)).Cast<TextMesh>())
            {
                if (t.text.Length == 0 || t.GetComponent(typeof(Renderer)) is Renderer r && !r.enabled) continue;
                Vector3 pos = t.transform.position, p = cam.WorldToScreenPoint(pos);
                if (p.z <= 0) continue;
                // A line is 1.3 world units high (the engine's default size and character size), scaled with the object.
                Vector3 up = cam.WorldToScreenPoint(pos + t.transform.up * (1.3f * t.transform.lossyScale.y));
                float line = (float)Math.Sqrt((up.x - p.x) * (up.x - p.x) + (up.y - p.y) * (up.y - p.y));
                string[] lines = t.text.Replace("\r", "").Split('\n');
                float h = line * lines.Length, w = lines.Max(l => l.Length) * line * 0.5f;
                // The default anchor is the upper left corner.
                into.Add(new ScreenItem { Kind = "TextMesh", Rect = new Rect(p.x, p.y - h, w, h), Text = t.text });
            }
        }
    }
}
