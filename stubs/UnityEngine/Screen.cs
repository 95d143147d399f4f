// Stand-in for the engine's Screen and Resolution (UnityEngine): a 1024x768 window by default.
namespace UnityEngine
{
    public struct Resolution
    {
        public int width, height, refreshRate;
        public override string ToString() => $"{width} x {height} @ {refreshRate}Hz";
    }

    public static class Screen
    {
        static int w = 1024, h = 768;
        static bool full;

        internal static void Reset() { w = 1024; h = 768; full = false; showCursor = true; }

        public static int width => w;
        public static int height => h;
        public static bool fullScreen { get => full; set => full = value; }
        public static bool showCursor { get; set; } = true;

        public static void SetResolution(int width, int height, bool fullscreen, int preferredRefreshRate)
        {
            // Here the new size takes effect at once and the refresh rate is ignored, while Unity
            // makes a resolution switch only when the current frame ends.
            w = width; h = height; full = fullscreen;
        }

        public static Resolution currentResolution => new Resolution { width = w, height = h, refreshRate = 60 };

        public static Resolution[] resolutions => new[]
        {
            new Resolution { width = 1024, height = 768, refreshRate = 60 },
            new Resolution { width = 1280, height = 800, refreshRate = 60 },
            new Resolution { width = 1280, height = 1024, refreshRate = 60 },
            new Resolution { width = 1600, height = 900, refreshRate = 60 },
            new Resolution { width = 1920, height = 1080, refreshRate = 60 },
        };
    }
}
