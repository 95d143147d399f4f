// Stand-in for the engine's screen-space GUI layer (UnityEngine GUIElement, GUIText, GUITexture): nothing is drawn;
// each enabled one on an active object is listed on the screen, placed from its transform as the engine does.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class GUIElement : Behaviour
    {
        /// <summary>The rectangle on screen in pixels, origin bottom-left.</summary>
        public virtual Rect GetScreenRect() => new Rect(0, 0, 0, 0);

        internal virtual string Kind => "GUIElement";
        internal virtual string Shown => "";

        // Enabled elements of active objects, back (low z) to front; those wholly off the screen do not show.
        internal static void Collect(List<ScreenItem> into)
        {
            foreach (GUIElement e in FindObjectsOfType(typeof(GUIElement)).Cast<GUIElement>().Where(e => e.enabled).OrderBy(e => e.transform.position.z))
            {
                Rect r = e.GetScreenRect();
                if (r.xMax < 0 || r.x > Screen.width || r.yMax < 0 || r.y > Screen.height) continue;
                into.Add(new ScreenItem { Kind = e.Kind, Rect = r, Text = e.Shown });
            }
        }
    }

    public class GUIText : GUIElement
    {
        const int Size = 16;
        string shown = "";
        public string text { get => shown; set => shown = value ?? ""; }
        public Font font;
        public TextAnchor anchor;
        public TextAlignment alignment;
        Material mat;
        // Each text keeps its own material, so colouring one leaves the others as they are (a copy made by Instantiate makes its own).
        [NoCopy] bool ownMaterial;
        public Material material
        {
            get
            {
                if (!ownMaterial || mat == null) mat = mat != null ? new Material(mat) : new Material((Shader)null) { name = "Font Material" };
                ownMaterial = true;
                return mat;
            }
            set { mat = value; ownMaterial = true; }
        }

        // The anchor point sits at the transform's viewport position; the box is the text's fixed-width estimate.
        public override Rect GetScreenRect()
        {
            Vector3 p = transform.position;
            Vector2 size = text.Length == 0 ? Vector2.zero : GUIStyle.Measure(text, Size);
            float px = p.x * Screen.width, py = p.y * Screen.height;
            return new Rect(px - size.x * Anchors.X(anchor), py - size.y * Anchors.Y(anchor), size.x, size.y);
        }

        internal override string Kind => "GUIText";
        internal override string Shown => text;
    }

    public class GUITexture : GUIElement
    {
        public Texture texture;
        // The engine's neutral tint: half grey, half alpha.
        public Color color = new Color(0.5f, 0.5f, 0.5f, 0.5f);

        // Centred on the transform's viewport position, the transform's scale giving its size as a fraction of the screen.
        public override Rect GetScreenRect()
        {
            Vector3 p = transform.position, s = transform.lossyScale;
            float w = s.x * Screen.width, h = s.y * Screen.height;
            return new Rect(p.x * Screen.width - w / 2, p.y * Screen.height - h / 2, w, h);
        }

        internal override string Kind => "GUITexture";
        internal override string Shown => texture != null ? texture.name : "";
    }
}
