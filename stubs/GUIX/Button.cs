// Stand-in for the GUIX toolkit's Button (GUIX): drawn with GUI.Button; a click on it raises ClickEvent.
using UnityEngine;

namespace GUIX
{
    public class Button : ElementBase
    {
        public Button() { }
        public Button(Canvas canvas) : base(canvas) { }

        protected override bool Show(Rect r) => GUI.Button(r, Content(Text), St(s => s.button));
    }
}
