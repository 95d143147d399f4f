// Stand-in for the GUIX toolkit's TextArea (GUIX): text (Value, at most MaxLength long) shown with GUI.TextArea;
// a change raises ClickEvent.
using UnityEngine;

namespace GUIX
{
    public class TextArea : ElementBase
    {
        public string Value = "";
        public int MaxLength = -1;

        public TextArea(Canvas canvas) : base(canvas) { }

        protected override bool Show(Rect r)
        {
            string now = GUI.TextArea(r, Value ?? "", MaxLength, St(s => s.textArea));
            if (now == Value) return false;
            Value = now;
            return true;
        }
    }
}
