// Stand-in for the engine's screen-space GUI layer (UnityEngine GUIElement, GUIText, GUITexture): nothing is drawn;
// each enabled one on an active object is listed on the screen with its rectangle, placed from its transform as the engine does.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class GUIElement : Behaviour
    {
        /// <summary>The rectangle on screen in pixels, origin bottom-left.</summary>
        public virtual Rect GetScreenRect() => new Rect(0, 0, 0, 0);

        public bool HitTest(Vector3 screenPosition) => GetScreenRect().Contains(screenPosition);

        internal virtual string Kind => "GUIElement";
        internal virtual string Shown => "";

        // Enabled elements of active objects, back (low z) to front.
        internal static void Collect(List<ScreenItem> into)
        {
            var shown = FindObjectsOfType(typeof(GUIElement)).Cast<GUIElement>()
                .Where(e => e && e.enabled && e.gameObject && e.gameObject.activeInHierarchy)
                .OrderBy(e => e.transform.position.z).ToList();
            foreach (var e in shown) into.Add(new ScreenItem { Kind = e.Kind, Rect = e.GetScreenRect(), Text = e.Shown });
        }
    }

    public class GUIText : GUIElement
    {
        string shownText = "";
        public string text { get => shownText; set => shownText = value ?? ""; }
        public Font font;
        public int fontSize;
        public FontStyle fontStyle;
        public TextAnchor anchor;
        public TextAlignment alignment;
        public Vector2 pixelOffset;
        public float lineSpacing = 1f;
        public float tabSize = 4f;
        Material mat;
        // Each text keeps its own material, so colouring one leaves the others as they are.
        [NoCopy] bool ownMaterial;
        public Material material
        {
            get { if (!ownMaterial || mat == null) { mat = mat != null ? new Material(mat) : new Material((Shader)null) { name = "Font Material" }; ownMaterial = true; } return mat; }
            set { mat = value; ownMaterial = true; }
        }
        public Color color { get => material.color; set => material.color = value; }

        internal int Size => fontSize > 0 ? fontSize : 16;

        // The anchor point sits at the transform's viewport position plus the pixel offset; the box is the text's estimated size.
        public override Rect GetScreenRect()
        {
            Vector3 p = transform.position;
            float px = p.x * Screen.width + pixelOffset.x, py = p.y * Screen.height + pixelOffset.y;
            string[] lines = text.Replace("\r", "").Split('\n');
            float w = lines.Max(l => l.Length) * GUIStyle.CharWidth(Size);
            float h = text.Length == 0 ? 0 : lines.Length * GUIStyle.LineHeight(Size) * lineSpacing;
            return new Rect(px - w * Anchors.X(anchor), py - h * Anchors.Y(anchor), w, h);
        }

        internal override string Kind => "GUIText";
        internal override string Shown => text;
    }

    public class GUITexture : GUIElement
    {
        public Texture texture;
        // The engine's neutral tint: half grey, half alpha.
        public Color color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
        public Rect pixelInset;

        // Centred on the transform's viewport position, the transform's scale a fraction of the screen, then the pixel inset added.
        public override Rect GetScreenRect()
        {
            Vector3 p = transform.position, s = transform.lossyScale;
            float w = s.x * Screen.width, h = s.y * Screen.height;
            float x = p.x * Screen.width - w / 2, y = p.y * Screen.height - h / 2;
            return new Rect(x + pixelInset.x, y + pixelInset.y, w + pixelInset.width, h + pixelInset.height);
        }

        internal override string Kind => "GUITexture";
        internal override string Shown => texture != null ? texture.name : "";
    }
}
