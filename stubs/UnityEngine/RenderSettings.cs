// Stand-in for the engine's RenderSettings (UnityEngine): scene lighting and fog values kept as set.
namespace UnityEngine
{
    public static class RenderSettings
    {
        public static Color ambientLight = new Color(0.2f, 0.2f, 0.2f, 1f);
        public static bool fog;
        public static Color fogColor = new Color(0.5f, 0.5f, 0.5f, 1f);
        public static float fogDensity = 0.01f;

        internal static void ResetAll()
        {
            ambientLight = new Color(0.2f, 0.2f, 0.2f, 1f);
            fog = false;
            fogColor = new Color(0.5f, 0.5f, 0.5f, 1f);
            fogDensity = 0.01f;
        }
    }
}
