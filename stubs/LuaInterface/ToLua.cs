// Stand-in for the Lua binding runtime: pushing C# values to Lua and reading/checking Lua values.
using System;
using KeraLua;
using KLua = KeraLua.Lua;

namespace LuaInterface
{
    public static class ToLua
    {
        // null -> nil; string, bool, numbers, char (its code); enums and other objects as userdata;
        // LuaFunction/LuaTable as their Lua value; a delegate made from a Lua function as that function.
        public static void Push(IntPtr L, object o)
        {
            LuaRuntime.Push(KLua.FromIntPtr(L), o);
        }

        public static void PushSealed<T>(IntPtr L, T o)
        {
            Push(L, o);
        }

        // nil -> null, boolean -> bool, number -> double, string, userdata -> its object,
        // function -> LuaFunction, table -> LuaTable.
        public static object ToObject(IntPtr L, int stackPos)
        {
            return LuaRuntime.ToObject(KLua.FromIntPtr(L), stackPos);
        }

        public static object CheckObject<T>(IntPtr L, int stackPos)
        {
            return CheckObject(L, stackPos, typeof(T));
        }

        public static object CheckObject(IntPtr L, int stackPos, Type type)
        {
            object o;
            if (LuaRuntime.TryGetObject(KLua.FromIntPtr(L), stackPos, out o) && type.IsInstanceOfType(o))
                return o;
            throw ArgError(L, stackPos, type.FullName);
        }

        public static string ToString(IntPtr L, int stackPos)
        {
            return LuaRuntime.ToStr(KLua.FromIntPtr(L), stackPos);
        }

        public static string CheckString(IntPtr L, int stackPos)
        {
            string s = LuaRuntime.ToStr(KLua.FromIntPtr(L), stackPos);
            if (s == null)
                throw ArgError(L, stackPos, "string");
            return s;
        }

        public static void CheckArgsCount(IntPtr L, int count)
        {
            int n = KLua.FromIntPtr(L).GetTop();
            if (n != count)
                throw new LuaException("no overload for method takes " + n + " arguments (" + count + " expected)");
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int op_ToString(IntPtr L)
        {
            try
            {
                object o = ToObject(L, 1);
                LuaDLL.lua_pushstring(L, o == null ? "nil" : o.ToString() ?? "");
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }

        internal static LuaException ArgError(IntPtr L, int stackPos, string expected)
        {
            return new LuaException("bad argument #" + stackPos + " (" + expected + " expected, got " + LuaRuntime.TypeName(L, stackPos) + ")");
        }
    }
}
