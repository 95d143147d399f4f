// Stand-in for the GUIX toolkit's vendor namespaces (EnnanzusInteractive.Utilities, EnnanzusInteractive.Utilities.GUIX):
// the generated canvases import them but name nothing in them; the stand-in keeps its screen and layout helpers here.
using UnityEngine;

namespace EnnanzusInteractive.Utilities
{
    public static class ScreenSpace
    {
        /// <summary>The mouse in GUI space (origin top-left), from the engine's input (origin bottom-left).</summary>
        public static Vector2 Mouse => new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y);
    }
}

namespace EnnanzusInteractive.Utilities.GUIX
{
    public static class Layout
    {
        /// <summary>Lays a rect out in parent: x, y (Position) and width, height (Scale) in percent of it, else pixels from its corner.</summary>
        public static Rect Place(Rect r, global::GUIX.ElementBase.ElementLayoutMode mode, Rect parent)
        {
            bool pos = (mode & global::GUIX.ElementBase.ElementLayoutMode.Position) != 0;
            bool size = (mode & global::GUIX.ElementBase.ElementLayoutMode.Scale) != 0;
            return new Rect(parent.x + (pos ? r.x * parent.width / 100 : r.x), parent.y + (pos ? r.y * parent.height / 100 : r.y),
                size ? r.width * parent.width / 100 : r.width, size ? r.height * parent.height / 100 : r.height);
        }
    }
}
