// Stand-in for the engine's RenderSettings (UnityEngine): the scene's ambient light, kept as set.
namespace UnityEngine
{
    public static class RenderSettings
    {
        public static Color ambientLight = new Color(0.2f, 0.2f, 0.2f, 1f);

        internal static void ResetAll() { ambientLight = new Color(0.2f, 0.2f, 0.2f, 1f); }
    }
}
