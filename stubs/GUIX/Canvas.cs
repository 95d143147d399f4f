// Stand-in for the GUIX toolkit's Canvas (GUIX): a rectangle on screen holding elements; Draw lays them out in it
// and draws them, back to front in the order they were added.
using System.Collections;
using UnityEngine;

namespace GUIX
{
    public class Canvas
    {
        public string CanvasName = "", CanvasLanguage = "";
        // In pixels, GUI space (origin top-left); a canvas given no size covers the screen.
        public Rect Rect;
        public GUISkin Skin;
        readonly ArrayList elements = new ArrayList();

        public Canvas() { }

        /// <summary>Builds the elements (the generated canvases do it here).</summary>
        public virtual void Init() { }

        /// <summary>The canvas's own work each frame, run by Draw.</summary>
        public virtual void Main() { }

        public void AddElement(ElementBase e)
        {
            elements.Add(e);
            e.canvas = this;
        }

        public void RemoveElement(ElementBase e) { elements.Remove(e); }

        public ArrayList GetElementList() => elements;

        internal Rect Area => Rect.width > 0 && Rect.height > 0 ? Rect : new Rect(0, 0, Screen.width, Screen.height);

        /// <summary>Lays out and draws every visible element and raises its events; call it from OnGUI.</summary>
        public void Draw()
        {
            Main();
            Rect area = Area;
            foreach (ElementBase e in elements.ToArray()) e.DrawIn(area, Vector2.zero, null);
        }
    }
}
