// Stand-in for UnityScript's global functions (UnityScript.Lang.UnityBuiltins).
using System.Globalization;

namespace UnityScript.Lang
{
    public static class UnityBuiltins
    {
        public static int parseInt(string value) { return int.Parse(value, CultureInfo.InvariantCulture); }
    }
}
