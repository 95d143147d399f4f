// Stand-in for the GUIX toolkit's Box (GUIX): a framed area with a title, drawn with GUI.Box.
using UnityEngine;

namespace GUIX
{
    public class Box : ElementBase
    {
        public Box(Canvas canvas) : base(canvas) { }

        protected override bool Show(Rect r)
        {
            GUI.Box(r, Content(Text), St(s => s.box));
            return PlainClick();
        }
    }
}
