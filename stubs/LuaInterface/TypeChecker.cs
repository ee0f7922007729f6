// Stand-in for the Lua binding runtime: type checks of Lua values for overloads, and the per-type hooks.
using System;
using KeraLua;
using KLua = KeraLua.Lua;

namespace LuaInterface
{
    public static class TypeChecker
    {
        // nil, a Lua function, or userdata holding a delegate of that type.
        public static bool CheckDelegateType(Type type, IntPtr L, int pos)
        {
            KLua l = KLua.FromIntPtr(L);
            switch (l.Type(pos))
            {
                case LuaType.Nil:
                case LuaType.Function:
                    return true;
                case LuaType.UserData:
                    object o;
                    return LuaRuntime.TryGetObject(l, pos, out o) && o is Delegate && type.IsInstanceOfType(o);
                default:
                    return false;
            }
        }

        // Userdata holding a value of exactly that enum type.
        public static bool CheckEnumType(Type type, IntPtr L, int pos)
        {
            object o;
            return LuaRuntime.TryGetObject(KLua.FromIntPtr(L), pos, out o) && o != null && o.GetType() == type;
        }

        public static bool CheckTypes<T1, T2, T3>(IntPtr L, int first)
        {
            return TypeTraits<T1>.Check(L, first) && TypeTraits<T2>.Check(L, first + 1) && TypeTraits<T3>.Check(L, first + 2);
        }

        // string, bool and number types by Lua type; others: userdata of an assignable type, or nil.
        internal static bool CheckType(Type type, IntPtr L, int pos)
        {
            KLua l = KLua.FromIntPtr(L);
            LuaType lt = l.Type(pos);
            if (type == typeof(string))
                return lt == LuaType.String;
            if (type == typeof(bool))
                return lt == LuaType.Boolean;
            if (type.IsPrimitive)
                return lt == LuaType.Number;
            if (type.IsEnum)
                return CheckEnumType(type, L, pos);
            if (typeof(Delegate).IsAssignableFrom(type))
                return CheckDelegateType(type, L, pos);
            if (lt == LuaType.Nil)
                return !type.IsValueType;
            object o;
            return lt == LuaType.UserData && LuaRuntime.TryGetObject(l, pos, out o) && type.IsInstanceOfType(o);
        }
    }

    public static class TypeTraits<T>
    {
        public static Func<IntPtr, int, bool> Check = (L, pos) => TypeChecker.CheckType(typeof(T), L, pos);

        public static void Init(Func<IntPtr, int, bool> check)
        {
            if (check != null)
                Check = check;
        }
    }

    public static class StackTraits<T>
    {
        public static Action<IntPtr, T> Push = (L, value) => ToLua.Push(L, value);
    }

    public static class DelegateTraits<T>
    {
        public static DelegateFactory.DelegateCreate Create;

        public static void Init(DelegateFactory.DelegateCreate create)
        {
            Create = create;
        }
    }
}
