// Stand-in for the Lua binding runtime: the Lua C API calls the wraps make, none of which raises a Lua error from C#.
using System;
using KeraLua;
using KLua = KeraLua.Lua;

namespace LuaInterface
{
    public static class LuaDLL
    {
        // Reports the error to the calling Lua code: the C# function's Lua closure raises it with `error`.
        // With no object and a message given (a nil instance), the message is the one reported.
        public static int toluaL_exception(IntPtr L, Exception e, object obj = null, string msg = null)
        {
            LuaRuntime.SetError(obj == null && msg != null ? msg : e.Message);
            return 0;
        }

        public static int luaL_throw(IntPtr L, string message)
        {
            LuaRuntime.SetError(message);
            return 0;
        }

        public static void lua_pushinteger(IntPtr L, long n)
        {
            KLua.FromIntPtr(L).PushInteger(n);
        }

        public static void lua_pushstring(IntPtr L, string s)
        {
            LuaRuntime.PushString(KLua.FromIntPtr(L), s);
        }

        public static void lua_pushboolean(IntPtr L, bool b)
        {
            KLua.FromIntPtr(L).PushBoolean(b);
        }

        public static bool luaL_checkboolean(IntPtr L, int stackPos)
        {
            KLua l = KLua.FromIntPtr(L);
            if (l.Type(stackPos) != LuaType.Boolean)
                throw ToLua.ArgError(L, stackPos, "boolean");
            return l.ToBoolean(stackPos);
        }

        public static double luaL_checknumber(IntPtr L, int stackPos)
        {
            KLua l = KLua.FromIntPtr(L);
            if (!l.IsNumber(stackPos))
                throw ToLua.ArgError(L, stackPos, "number");
            return l.ToNumber(stackPos);
        }

        public static bool lua_toboolean(IntPtr L, int stackPos)
        {
            return KLua.FromIntPtr(L).ToBoolean(stackPos);
        }

        public static double lua_tonumber(IntPtr L, int stackPos)
        {
            return KLua.FromIntPtr(L).ToNumber(stackPos);
        }

        public static int lua_gettop(IntPtr L)
        {
            return KLua.FromIntPtr(L).GetTop();
        }

        public static int lua_isuserdata(IntPtr L, int stackPos)
        {
            return KLua.FromIntPtr(L).IsUserData(stackPos) ? 1 : 0;
        }
    }
}
