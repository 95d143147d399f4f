// Stand-in for the GUIX toolkit's SelectBox and SelectBoxItem (GUIX): a list of items drawn as GUI.Buttons down its
// rect, one as tall as its text; Value is the chosen one (-1: none). A click on an item chooses it (on the chosen one:
// lets it go) and raises ClickEvent.
using System.Collections;
using UnityEngine;

namespace GUIX
{
    public class SelectBoxItem
    {
        public string Text = "";
    }

    public class SelectBox : ElementBase
    {
        public int Value = -1;
        public GUIStyle SelectionHighlightStyle;
        // Kept as set: this stand-in moves the choice by mouse only.
        public bool IgnoreKeyboard;
        readonly ArrayList items = new ArrayList();

        public SelectBox(Canvas canvas) : base(canvas) { }

        public void AddItem(SelectBoxItem item) { items.Add(item); }

        protected override bool Show(Rect r)
        {
            GUIStyle plain = St(s => s.button);
            GUI.Box(r, "", St(s => s.box));
            float y = r.y;
            for (int i = 0; i < items.Count; i++)
            {
                string text = ((SelectBoxItem)items[i]).Text;
                GUIStyle st = i == Value ? SelectionHighlightStyle ?? plain : plain;
                float h = st.CalcSize(new GUIContent(text)).y;
                if (GUI.Button(new Rect(r.x, y, r.width, h), text, st))
                {
                    Value = i == Value ? -1 : i;
                    return true;
                }
                y += h;
            }
            return false;
        }
    }
}
