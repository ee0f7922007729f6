// Stand-in for the Lua binding runtime: references to Lua functions and tables, Lua-backed delegates, Lua errors.
using System;
using System.Reflection;
using KeraLua;
using KLua = KeraLua.Lua;

namespace LuaInterface
{
    public class LuaException : Exception
    {
        public LuaException(string message) : base(message)
        {
        }
    }

    // A Lua value kept in the registry of its state.
    public abstract class LuaBaseRef : IDisposable
    {
        internal LuaState state;
        internal int reference;

        internal LuaBaseRef(LuaState state, int reference)
        {
            this.state = state;
            this.reference = reference;
        }

        internal bool Disposed { get { return reference == LuaRuntime.NoRef || state.lua == null; } }

        public void Dispose()
        {
            if (!Disposed)
                state.lua.Unref(LuaRegistry.Index, reference);
            reference = LuaRuntime.NoRef;
        }
    }

    public class LuaFunction : LuaBaseRef
    {
        public string name;

        internal LuaFunction(LuaState state, int reference) : base(state, reference)
        {
        }

        // Calls in protected mode; a Lua error becomes a LuaException with the Lua message.
        public object[] Call(params object[] args)
        {
            if (Disposed)
                throw new LuaException("call of a disposed Lua function" + (name != null ? " " + name : ""));
            KLua l = state.lua;
            int top = l.GetTop();
            int n = args == null ? 0 : args.Length;
            l.CheckStack(n + 2);
            l.RawGetInteger(LuaRegistry.Index, reference);
            try
            {
                for (int i = 0; i < n; i++)
                    LuaRuntime.Push(l, args[i]);
            }
            catch (Exception)
            {
                l.SetTop(top);
                throw;
            }
            if (l.PCall(n, -1, 0) != LuaStatus.OK)
                throw LuaRuntime.PopError(l, top);
            return LuaRuntime.PopResults(l, top);
        }

        // The first result as R: nil -> default; numbers via Convert.ChangeType (a char from its code); else a cast.
        public R Invoke<R>(params object[] args)
        {
            object[] results = Call(args);
            object r = results.Length > 0 ? results[0] : null;
            if (r == null)
                return default(R);
            if (r is R done)
                return done;
            if (r is double d)
            {
                Type t = Nullable.GetUnderlyingType(typeof(R)) ?? typeof(R);
                if (t == typeof(char))
                    return (R)(object)(char)(long)d;
                if (t.IsEnum)
                    return (R)Enum.ToObject(t, (long)d);
                return (R)Convert.ChangeType(d, t);
            }
            return (R)r;
        }
    }

    public class LuaTable : LuaBaseRef
    {
        internal LuaTable(LuaState state, int reference) : base(state, reference)
        {
        }

        public object this[string key]
        {
            get
            {
                KLua l = Begin(LuaRuntime.KeyGet, key);
                int top = l.GetTop() - 3;
                if (l.PCall(2, 1, 0) != LuaStatus.OK)
                    throw LuaRuntime.PopError(l, top);
                object o = LuaRuntime.ToObject(l, -1);
                l.SetTop(top);
                return o;
            }
            set
            {
                KLua l = Begin(LuaRuntime.KeySet, key);
                int top = l.GetTop() - 3;
                try
                {
                    LuaRuntime.Push(l, value);
                }
                catch (Exception)
                {
                    l.SetTop(top);
                    throw;
                }
                if (l.PCall(3, 0, 0) != LuaStatus.OK)
                    throw LuaRuntime.PopError(l, top);
                l.SetTop(top);
            }
        }

        // Pushes the helper, the table and the key.
        KLua Begin(string helper, string key)
        {
            if (Disposed)
                throw new LuaException("use of a disposed Lua table");
            KLua l = state.lua;
            l.CheckStack(4);
            LuaRuntime.PushRegistry(l, helper);
            l.RawGetInteger(LuaRegistry.Index, reference);
            LuaRuntime.PushString(l, key);
            return l;
        }
    }

    // Base of the DelegateFactory *_Event classes: the Lua function (and self table) a delegate calls.
    public class LuaDelegate
    {
        public LuaFunction func;
        public LuaTable self;
        public MethodInfo method;

        public LuaDelegate(LuaFunction func)
        {
            this.func = func;
        }

        public LuaDelegate(LuaFunction func, LuaTable self)
        {
            this.func = func;
            this.self = self;
        }
    }
}
