// Stand-in for the GUIX toolkit's ToggleButton (GUIX): a button that stays on or off (Value), drawn with
// GUI.Toggle; a click flips it and raises ClickEvent.
using UnityEngine;

namespace GUIX
{
    public class ToggleButton : ElementBase
    {
        public bool Value;

        public ToggleButton(Canvas canvas) : base(canvas) { }

        protected override bool Show(Rect r)
        {
            bool now = GUI.Toggle(r, Value, Content(Text), St(s => s.button));
            if (now == Value) return false;
            Value = now;
            return true;
        }
    }
}
