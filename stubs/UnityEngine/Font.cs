// Stand-in for the engine's Font (UnityEngine): a blank placeholder with a name.
namespace UnityEngine
{
    public class Font : Object
    {
    }
}
