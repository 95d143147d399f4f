// Stand-in for the engine's TextMesh (UnityEngine): 3D text that is not drawn; it is listed on the screen where the
// main camera would show it, sized by projecting its line height.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class TextMesh : Component
    {
        string shownText = "";
        public string text { get => shownText; set => shownText = value ?? ""; }
        public Font font;
        public int fontSize;
        public FontStyle fontStyle;
        public TextAnchor anchor;
        public TextAlignment alignment;
        public float characterSize = 1f;
        public float lineSpacing = 1f;
        public float offsetZ;
        public float tabSize = 4f;
        public Color color = Color.white;

        // Shown when its object is active, its renderer (if any) is on, and it lies in front of the main camera.
        internal static void Collect(List<ScreenItem> into)
        {
            Camera cam = Camera.main;
            if (!cam) return;
            foreach (TextMesh t in FindObjectsOfType(typeof(TextMesh)).Cast<TextMesh>())
            {
                if (!t || !t.gameObject || !t.gameObject.activeInHierarchy || t.text.Length == 0) continue;
                Renderer r = t.GetComponent(typeof(Renderer)) as Renderer;
                if (r != null && !r.enabled) continue;
                Rect? rect = t.ScreenRect(cam);
                if (rect != null) into.Add(new ScreenItem { Kind = "TextMesh", Rect = rect.Value, Text = t.text });
            }
        }

        Rect? ScreenRect(Camera cam)
        {
            Vector3 pos = transform.position;
            Vector3 p = cam.WorldToScreenPoint(pos);
            if (p.z <= 0) return null;
            // A line is characterSize * fontSize / 10 world units high (font size 13 when unset).
            float lineWorld = characterSize * (fontSize > 0 ? fontSize : 13) * 0.1f * lineSpacing * transform.lossyScale.y;
            Vector3 up = cam.WorldToScreenPoint(pos + transform.up * lineWorld);
            float line = (float)Math.Sqrt((up.x - p.x) * (up.x - p.x) + (up.y - p.y) * (up.y - p.y));
            string[] lines = text.Replace("\r", "").Split('\n');
            float h = line * lines.Length, w = lines.Max(l => l.Length) * line * 0.5f;
            return new Rect(p.x - w * Anchors.X(anchor), p.y - h * Anchors.Y(anchor), w, h);
        }
    }
}
