// Stand-in for Boo's marker of late-bound (duck-typed) members (Boo.Lang.DuckTypedAttribute).
using System;

namespace Boo.Lang
{
    [AttributeUsage(AttributeTargets.All)]
    public class DuckTypedAttribute : Attribute { }
}
