// Stand-in for the GUIX toolkit's Label (GUIX): text drawn with GUI.Label.
using UnityEngine;

namespace GUIX
{
    public class Label : ElementBase
    {
        public Label() { }
        public Label(Canvas canvas) : base(canvas) { }

        protected override bool Show(Rect r)
        {
            GUI.Label(r, Content(Text), St(s => s.label));
            return PlainClick();
        }
    }
}
