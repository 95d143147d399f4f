// Stand-in for the engine's UnityEngine.Internal namespace (imported by some scripts; nothing in it is called).
namespace UnityEngine.Internal
{
    [System.AttributeUsage(System.AttributeTargets.All)]
    public sealed class ExcludeFromDocsAttribute : System.Attribute { }
}
