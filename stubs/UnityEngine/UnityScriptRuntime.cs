// Stand-in for the UnityScript runtime (Boo.Lang / UnityScript.Lang) calls that UnityScript compiled into
// the game's scripts: late-bound member access and arithmetic, done plainly with reflection. Not Unity's code.
using System;
using System.Reflection;

namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        public static object SetProperty(object target, string name, object value)
        {
            Type t = target.GetType();
            FieldInfo f = t.GetField(name);
            if (f != null) f.SetValue(target, Convert.ChangeType(value, f.FieldType));
            else
            {
                PropertyInfo p = t.GetProperty(name);
                p.SetValue(target, Convert.ChangeType(value, p.PropertyType));
            }
            return value;
        }

        public static object InvokeBinaryOperator(string operatorName, object lhs, object rhs)
        {
            if (operatorName != "op_Subtraction") throw new NotSupportedException(operatorName);
            if (lhs is int && rhs is int) return (int)lhs - (int)rhs;
            return Convert.ToDouble(lhs) - Convert.ToDouble(rhs);
        }
    }
}

namespace UnityScript.Lang
{
    public static class UnityRuntimeServices
    {
        public static object GetProperty(object target, string name)
        {
            Type t = target.GetType();
            FieldInfo f = t.GetField(name);
            return f != null ? f.GetValue(target) : t.GetProperty(name).GetValue(target);
        }
    }
}
