// Stand-in for UnityScript's extension properties (UnityScript.Lang.Extensions): `.length` of builtin arrays.
namespace UnityScript.Lang
{
    public static class Extensions
    {
        public static int get_length(System.Array a) { return a.Length; }
    }
}
