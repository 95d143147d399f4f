// Stand-in for the GUIX toolkit's HorizontalSlider (GUIX): a value between Min and Max, drawn and moved with
// GUI.HorizontalSlider; a change raises ClickEvent.
using UnityEngine;

namespace GUIX
{
    public class HorizontalSlider : ElementBase
    {
        public float Value, Min, Max;

        public HorizontalSlider(Canvas canvas) : base(canvas) { }

        protected override bool Show(Rect r)
        {
            GUISkin skin = SkinNow;
            float now = GUI.HorizontalSlider(r, Value, Min, Max, Style ?? skin.horizontalSlider, skin.horizontalSliderThumb);
            if (now == Value) return false;
            Value = now;
            return true;
        }
    }
}
