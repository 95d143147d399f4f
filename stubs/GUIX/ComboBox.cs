// Stand-in for the GUIX toolkit's ComboBox and ComboBoxItem (GUIX): a button showing the chosen item (Value); a click
// opens the list below it (at most MaxItemDisplayCount items, each a GUI.Button as tall as the box); a click on an
// item chooses it, closes the list and raises ClickEvent; a click elsewhere closes the list.
using System.Collections;
using UnityEngine;

namespace GUIX
{
    public class ComboBoxItem
    {
        public string Text;

        public ComboBoxItem(string text) { Text = text; }
    }

    public class ComboBox : ElementBase
    {
        public int Value;
        public int MaxItemDisplayCount = 10;
        public ElementOpenDirection OpenDirection;
        public GUIStyle TextFieldStyle, SelectionHighlightStyle, LabelStyle, BoxStyle, ButtonStyle;
        // Kept as set: this stand-in moves the choice by mouse only.
        public bool IgnoreKeyboard;
        ArrayList items = new ArrayList();
        bool open;

        public ComboBox(Canvas canvas) : base(canvas) { }

        public void SetItemList(ArrayList list) { items = list ?? new ArrayList(); }

        protected override bool Show(Rect r)
        {
            GUISkin skin = SkinNow;
            string shown = Value >= 0 && Value < items.Count ? ((ComboBoxItem)items[Value]).Text : "";
            if (GUI.Button(r, Content(shown), TextFieldStyle ?? Style ?? skin.button)) { open = !open; return false; }
            if (!open) return false;
            int n = Mathf.Min(items.Count, MaxItemDisplayCount);
            GUI.Box(new Rect(r.x, r.yMax, r.width, r.height * n), "", BoxStyle ?? skin.box);
            for (int i = 0; i < n; i++)
            {
                GUIStyle st = i == Value ? SelectionHighlightStyle ?? LabelStyle ?? skin.button : LabelStyle ?? skin.button;
                if (GUI.Button(new Rect(r.x, r.yMax + i * r.height, r.width, r.height), ((ComboBoxItem)items[i]).Text, st))
                {
                    Value = i;
                    open = false;
                    return true;
                }
            }
            if (Input.GetMouseButtonDown(0)) open = false;
            return false;
        }
    }
}
