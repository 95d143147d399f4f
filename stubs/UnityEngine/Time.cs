// Stand-in for the engine's Time (UnityEngine): a fixed 0.02 s step per frame, scaled by timeScale.
namespace UnityEngine
{
    public static class Time
    {
        internal const float Step = 0.02f;
        internal static double now, levelLoadAt, fixedNow;
        internal static int frames;
        static float scale = 1f;
        internal static bool inFixed;

        internal static void Reset() { now = levelLoadAt = fixedNow = 0; frames = 0; scale = 1f; inFixed = false; }

        /// <summary>
        /// deltaTime here is always 0.02 s, times timeScale outside the fixed step, unlike Unity,
        /// where it is the measured frame time.
        /// </summary>
        public static float deltaTime => inFixed ? Step : Step * scale;
        public static float time => (float)(inFixed ? fixedNow : now);
        public static float timeScale { get => scale; set => scale = value < 0 ? 0 : value; }
        public static float timeSinceLevelLoad => (float)(now - levelLoadAt);
        public static int frameCount => frames;
    }
}
