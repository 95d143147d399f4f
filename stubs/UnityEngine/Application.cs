// Stand-in for the engine's Application (UnityEngine): level loading through Host's registered scenes, and quit.
namespace UnityEngine
{
    public static class Application
    {
        public static void LoadLevel(string name) => Host.RequestLoad(name);
        public static void LoadLevel(int index)
        {
            string name = Host.SceneName(index);
            if (name == null) Debug.LogError($"Level {index} couldn't be loaded because it has not been added to the build settings.");
            else Host.RequestLoad(name);
        }
        public static int loadedLevel => Host.loadedLevel;
        public static string loadedLevelName => Host.loadedLevelName;
        public static void Quit() => Host.QuitRequested = true;
        /// <summary>
        /// Always false here; Unity gives true when run inside the editor.
        /// </summary>
        public static bool isEditor => false;
        public static bool runInBackground { get; set; }
    }
}
