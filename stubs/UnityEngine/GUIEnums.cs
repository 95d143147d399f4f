// Stand-in for the engine's text placement enums (UnityEngine): TextAnchor, TextAlignment.
namespace UnityEngine
{
    public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }
    public enum TextAlignment { Left, Center, Right }

    static class Anchors
    {
        // Fractions of the text box that the anchor point sits at: x from the left, y from the bottom.
        internal static float X(TextAnchor a) => (int)a % 3 * 0.5f;
        internal static float Y(TextAnchor a) => 1f - (int)a / 3 * 0.5f;
    }
}
