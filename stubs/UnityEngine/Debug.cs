// Stand-in for the engine's Debug (UnityEngine): the log goes to Host.Log and the console.
namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message) => Host.WriteLog(message?.ToString() ?? "Null");
        public static void LogWarning(object message) => Host.WriteLog("Warning: " + (message?.ToString() ?? "Null"));
        public static void LogError(object message) => Host.WriteLog("Error: " + (message?.ToString() ?? "Null"));
        internal static void LogException(System.Exception e) => Host.WriteLog("Exception: " + e);
    }
}
