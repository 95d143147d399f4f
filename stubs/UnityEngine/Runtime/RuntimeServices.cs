// Stand-in for the Boo runtime (Boo.Lang.Runtime.RuntimeServices) that compiled UnityScript calls:
// late-bound member access, calls, operators and conversions done by reflection.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;

        // ---- members ----

        public static object GetProperty(object target, string name)
        {
            Type type; object obj;
            Split(target, out type, out obj);
            MemberInfo m = FindMember(type, name, false);
            if (m is PropertyInfo p) return Call(p.GetGetMethod(true), obj, new object[0]);
            if (m is FieldInfo f) return f.GetValue(obj);
            throw new MissingMemberException(type.FullName, name);
        }

        public static object SetProperty(object target, string name, object value)
        {
            Type type; object obj;
            Split(target, out type, out obj);
            MemberInfo m = FindMember(type, name, true);
            if (m is PropertyInfo p) Call(p.GetSetMethod(true), obj, new object[] { Coerce(value, p.PropertyType) });
            else if (m is FieldInfo f) f.SetValue(obj, Coerce(value, f.FieldType));
            else throw new MissingMemberException(type.FullName, name);
            return value;
        }

        public static object Invoke(object target, string name, object[] args)
        {
            Type type; object obj;
            Split(target, out type, out obj);
            args = args ?? new object[0];
            var candidates = new List<MethodBase>();
            for (Type t = type; t != null; t = t.BaseType)
                foreach (MethodInfo mi in t.GetMethods(Members))
                    if (mi.Name == name && !mi.ContainsGenericParameters && (obj != null || mi.IsStatic))
                        candidates.Add(mi);
            object[] final;
            MethodBase best = Select(candidates, args, out final);
            if (best == null) throw new MissingMethodException(type.FullName, name);
            return Call(best, best.IsStatic ? null : obj, final);
        }

        // A System.Type target means its static members.
        static void Split(object target, out Type type, out object obj)
        {
            if (target == null) throw new NullReferenceException("late-bound access on null");
            type = target as Type;
            obj = type == null ? target : null;
            if (type == null) type = target.GetType();
        }

        // Most derived first; a property without the needed accessor is passed over.
        static MemberInfo FindMember(Type type, string name, bool forWrite)
        {
            for (Type t = type; t != null; t = t.BaseType)
            {
                foreach (PropertyInfo p in t.GetProperties(Members))
                    if (p.Name == name && p.GetIndexParameters().Length == 0
                        && (forWrite ? p.GetSetMethod(true) : p.GetGetMethod(true)) != null)
                        return p;
                FieldInfo f = t.GetField(name, Members);
                if (f != null) return f;
            }
            return null;
        }

        static object Call(MethodBase m, object obj, object[] args)
        {
            try { return m.Invoke(obj, args); }
            catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
        }

        // Picks the overload whose parameters fit the arguments best: exact type, then assignable,
        // then convertible (numbers, enums, implicit operators); missing trailing arguments take defaults.
        static MethodBase Select(IEnumerable<MethodBase> candidates, object[] args, out object[] final)
        {
            MethodBase best = null; int bestScore = int.MinValue; final = null;
            foreach (MethodBase m in candidates)
            {
                ParameterInfo[] ps = m.GetParameters();
                if (ps.Length < args.Length) continue;
                int score = 0; var conv = new object[ps.Length];
                for (int i = 0; i < ps.Length && score != int.MinValue; i++)
                {
                    Type pt = ps[i].ParameterType.IsByRef ? ps[i].ParameterType.GetElementType() : ps[i].ParameterType;
                    if (i >= args.Length)
                    {
                        if (!ps[i].IsOptional) { score = int.MinValue; break; }
                        conv[i] = ps[i].HasDefaultValue ? ps[i].DefaultValue : Type.Missing;
                        score -= 1;
                        continue;
                    }
                    object a = args[i];
                    if (a == null)
                    {
                        if (pt.IsValueType && Nullable.GetUnderlyingType(pt) == null) score = int.MinValue;
                        else score += 2;
                    }
                    else if (a.GetType() == pt) score += 4;
                    else if (pt.IsInstanceOfType(a)) score += 3;
                    else if (IsNumber(a) && (IsNumberType(pt) || pt.IsEnum) || a is Enum && IsNumberType(pt) || FindConversion(a.GetType(), pt) != null) score += 1;
                    else score = int.MinValue;
                    if (score != int.MinValue) conv[i] = Coerce(a, pt);
                }
                if (score > bestScore) { best = m; bestScore = score; final = conv; }
            }
            return best;
        }

        // ---- conversions ----

        public static object Coerce(object value, Type toType)
        {
            if (value == null) return toType.IsValueType && Nullable.GetUnderlyingType(toType) == null ? Activator.CreateInstance(toType) : null;
            if (toType.IsInstanceOfType(value)) return value;
            if (toType == typeof(bool)) return ToBool(value);
            if (toType.IsEnum && (IsNumber(value) || value is Enum)) return Enum.ToObject(toType, Convert.ToInt64(value, CultureInfo.InvariantCulture));
            if (IsNumberType(toType) && (IsNumber(value) || value is Enum || value is bool)) return Convert.ChangeType(value is Enum ? Convert.ToInt64(value) : value, toType, CultureInfo.InvariantCulture);
            MethodInfo op = FindConversion(value.GetType(), toType);
            if (op != null) return Call(op, null, new[] { value });
            if (toType == typeof(UnityScript.Lang.Array) && value is IEnumerable e && !(value is string)) return new UnityScript.Lang.Array(e);
            throw new InvalidCastException("Cannot convert " + value.GetType().FullName + " to " + toType.FullName);
        }

        // A user-defined op_Implicit or op_Explicit from `from` to `to`, declared on either type.
        static MethodInfo FindConversion(Type from, Type to)
        {
            foreach (Type t in new[] { to, from })
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy))
                    if ((m.Name == "op_Implicit" || m.Name == "op_Explicit") && to.IsAssignableFrom(m.ReturnType))
                    {
                        ParameterInfo[] ps = m.GetParameters();
                        if (ps.Length == 1 && ps[0].ParameterType.IsAssignableFrom(from)) return m;
                    }
            return null;
        }

        // null, false, zero and "" are false; objects with their own bool conversion or == null
        // (e.g. destroyed engine objects) answer for themselves; anything else is true.
        public static bool ToBool(object value)
        {
            if (value == null) return false;
            if (value is bool b) return b;
            if (value is string s) return s.Length > 0;
            if (IsNumber(value)) return Convert.ToDouble(value, CultureInfo.InvariantCulture) != 0;
            Type type = value.GetType();
            MethodInfo op = FindConversion(type, typeof(bool));
            if (op != null && op.ReturnType == typeof(bool)) return (bool)Call(op, null, new[] { value });
            MethodInfo eq = FindOperator(type, "op_Equality", type, null);
            if (eq != null) return !(bool)Call(eq, null, new[] { value, null });
            return true;
        }

        public static int UnboxInt32(object value) { return (int)Coerce(value, typeof(int)); }

        // ---- operators ----

        public static string op_Addition(string lhs, string rhs) { return lhs + rhs; }
        public static string op_Addition(string lhs, object rhs) { return lhs + rhs; }
        public static string op_Addition(object lhs, string rhs) { return lhs + rhs; }

        public static bool EqualityOperator(object lhs, object rhs)
        {
            if (ReferenceEquals(lhs, rhs)) return true;
            MethodInfo op = FindOperator(lhs?.GetType(), "op_Equality", lhs?.GetType(), rhs?.GetType()) ?? FindOperator(rhs?.GetType(), "op_Equality", lhs?.GetType(), rhs?.GetType());
            if (op != null) return (bool)Call(op, null, new[] { lhs, rhs });
            if (lhs == null || rhs == null) return false;
            if (IsNumber(lhs) && IsNumber(rhs)) return (bool)Numeric("op_Equality", lhs, rhs);
            return lhs.Equals(rhs);
        }

        public static object InvokeBinaryOperator(string operatorName, object lhs, object rhs)
        {
            if (operatorName == "op_Addition" && (lhs is string || rhs is string)) return string.Concat(lhs, rhs);
            var candidates = new List<MethodBase>();
            foreach (Type t in new[] { lhs?.GetType(), rhs?.GetType() })
                if (t != null)
                    foreach (MethodInfo m in t.GetMethods(BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy))
                        if (m.Name == operatorName && m.GetParameters().Length == 2) candidates.Add(m);
            object[] final;
            MethodBase best = Select(candidates, new[] { lhs, rhs }, out final);
            if (best != null) return Call(best, null, final);
            if (operatorName == "op_Equality") return EqualityOperator(lhs, rhs);
            if (operatorName == "op_Inequality") return !EqualityOperator(lhs, rhs);
            if (IsNumber(lhs) && IsNumber(rhs)) return Numeric(operatorName, lhs, rhs);
            throw new InvalidOperationException(operatorName + " is not defined for " + lhs?.GetType() + " and " + rhs?.GetType());
        }

        static MethodInfo FindOperator(Type on, string name, Type lhs, Type rhs)
        {
            if (on == null) return null;
            foreach (MethodInfo m in on.GetMethods(BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy))
            {
                if (m.Name != name) continue;
                ParameterInfo[] ps = m.GetParameters();
                if (ps.Length == 2 && Fits(ps[0].ParameterType, lhs) && Fits(ps[1].ParameterType, rhs)) return m;
            }
            return null;
        }

        static bool Fits(Type param, Type arg) { return arg == null ? !param.IsValueType : param.IsAssignableFrom(arg); }

        static bool IsNumber(object o) { return o != null && IsNumberType(o.GetType()); }

        static bool IsNumberType(Type t)
        {
            switch (Type.GetTypeCode(t))
            {
                case TypeCode.SByte: case TypeCode.Byte: case TypeCode.Int16: case TypeCode.UInt16:
                case TypeCode.Int32: case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64:
                case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal:
                    return !t.IsEnum;
            }
            return false;
        }

        // Both operands promoted to the wider of them (int, long, float, double, decimal), as the compiler would.
        static object Numeric(string op, object lhs, object rhs)
        {
            TypeCode a = Type.GetTypeCode(lhs.GetType()), b = Type.GetTypeCode(rhs.GetType());
            var ic = CultureInfo.InvariantCulture;
            if (a == TypeCode.Decimal || b == TypeCode.Decimal)
            {
                decimal x = Convert.ToDecimal(lhs, ic), y = Convert.ToDecimal(rhs, ic);
                switch (op)
                {
                    case "op_Addition": return x + y; case "op_Subtraction": return x - y;
                    case "op_Multiply": return x * y; case "op_Division": return x / y; case "op_Modulus": return x % y;
                }
                return Compare(op, x.CompareTo(y));
            }
            if (a == TypeCode.Double || b == TypeCode.Double || a == TypeCode.Single || b == TypeCode.Single)
            {
                double x = Convert.ToDouble(lhs, ic), y = Convert.ToDouble(rhs, ic);
                bool single = a != TypeCode.Double && b != TypeCode.Double;
                object r = null;
                switch (op)
                {
                    case "op_Addition": r = x + y; break; case "op_Subtraction": r = x - y; break;
                    case "op_Multiply": r = x * y; break; case "op_Division": r = x / y; break; case "op_Modulus": r = x % y; break;
                }
                if (r != null) return single ? (object)(float)(double)r : r;
                return Compare(op, x.CompareTo(y));
            }
            bool wide = a >= TypeCode.UInt32 || b >= TypeCode.UInt32;
            long lx = Convert.ToInt64(lhs, ic), ly = Convert.ToInt64(rhs, ic);
            long? l = null;
            switch (op)
            {
                case "op_Addition": l = lx + ly; break; case "op_Subtraction": l = lx - ly; break;
                case "op_Multiply": l = lx * ly; break; case "op_Division": l = lx / ly; break; case "op_Modulus": l = lx % ly; break;
                case "op_BitwiseAnd": l = lx & ly; break; case "op_BitwiseOr": l = lx | ly; break; case "op_ExclusiveOr": l = lx ^ ly; break;
            }
            if (l != null) return wide ? (object)l.Value : (int)l.Value;
            return Compare(op, lx.CompareTo(ly));
        }

        static object Compare(string op, int c)
        {
            switch (op)
            {
                case "op_Equality": return c == 0; case "op_Inequality": return c != 0;
                case "op_LessThan": return c < 0; case "op_LessThanOrEqual": return c <= 0;
                case "op_GreaterThan": return c > 0; case "op_GreaterThanOrEqual": return c >= 0;
            }
            throw new InvalidOperationException(op + " is not defined for numbers");
        }
    }
}
