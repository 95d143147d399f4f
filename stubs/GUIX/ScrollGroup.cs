// Stand-in for the GUIX toolkit's ScrollGroup (GUIX): a scroll view (GUI.BeginScrollView) over ViewRect, holding
// elements laid out as on its canvas; the mouse wheel over it scrolls it.
using System.Collections;
using UnityEngine;

namespace GUIX
{
    public class ScrollGroup : ElementBase
    {
        public Rect ViewRect;
        Vector2 scroll;
        readonly ArrayList elements = new ArrayList();

        public ScrollGroup() { }

        public void AddElement(ElementBase e)
        {
            elements.Add(e);
            if (e.canvas == null) e.canvas = canvas;
        }

        protected override bool Show(Rect r)
        {
            if (MouseIn()) scroll.y -= Input.GetAxis("Mouse ScrollWheel") * 100f;
            scroll = GUI.BeginScrollView(r, scroll, ViewRect);
            // What is drawn inside lies moved by the view's corner less the scroll, and shows only within the view.
            Vector2 inner = new Vector2(onScreen.x - ViewRect.x - scroll.x, onScreen.y - ViewRect.y - scroll.y);
            Rect parent = canvas != null ? canvas.Area : new Rect(0, 0, Screen.width, Screen.height);
            foreach (ElementBase e in elements.ToArray()) e.DrawIn(parent, inner, onScreen);
            GUI.EndScrollView();
            return false;
        }
    }
}
