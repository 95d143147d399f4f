// Stand-in for the GUIX toolkit's DrawTexture (GUIX): a texture drawn over its rect with GUI.DrawTexture, tinted by Color.
using UnityEngine;

namespace GUIX
{
    public class DrawTexture : ElementBase
    {
        public Texture Texture;

        public DrawTexture() { }

        protected override bool Show(Rect r)
        {
            if (Texture != null) GUI.DrawTexture(r, Texture);
            return PlainClick();
        }
    }
}
