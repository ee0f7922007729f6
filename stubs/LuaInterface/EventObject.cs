// Stand-in for the Lua binding runtime: the value a C# event reads as in Lua, combined with `+ f` / `- f`.
using System;

namespace LuaInterface
{
    public enum EventOp
    {
        None,
        Add,
        Sub,
    }

    public class EventObject
    {
        public EventOp op = EventOp.None;
        public Delegate func;
        public Type type;

        public EventObject(Type t)
        {
            type = t;
        }

        // __add / __sub: (event, f) or (f, event); f is a Lua function or a delegate of the event's type.
        internal static int Add(IntPtr L)
        {
            return Combine(L, EventOp.Add);
        }

        internal static int Sub(IntPtr L)
        {
            return Combine(L, EventOp.Sub);
        }

        static int Combine(IntPtr L, EventOp op)
        {
            try
            {
                int pos = 2;
                EventObject ev = (LuaDLL.lua_isuserdata(L, 1) != 0 ? ToLua.ToObject(L, 1) : null) as EventObject;
                if (ev == null)
                {
                    ev = (LuaDLL.lua_isuserdata(L, 2) != 0 ? ToLua.ToObject(L, 2) : null) as EventObject;
                    pos = 1;
                }
                if (ev == null)
                    throw new LuaException("event operand expected");
                object arg = ToLua.ToObject(L, pos);
                Delegate d;
                if (arg is LuaFunction f)
                {
                    DelegateFactory.DelegateCreate create;
                    if (!DelegateFactory.dict.TryGetValue(ev.type, out create))
                        throw new LuaException("delegate type " + ev.type.FullName + " is not registered in DelegateFactory");
                    // One delegate per event type and Lua function, so `- f` removes what `+ f` added.
                    var key = (ev.type, KeraLua.Lua.FromIntPtr(L).ToPointer(pos));
                    if (f.state.eventDelegates.TryGetValue(key, out d))
                        f.Dispose();
                    else
                        f.state.eventDelegates[key] = d = create(f, null, false);
                    if (op == EventOp.Sub)
                        f.state.eventDelegates.Remove(key);
                }
                else if (arg is Delegate cs && ev.type.IsInstanceOfType(cs))
                {
                    d = cs;
                }
                else
                {
                    throw ToLua.ArgError(L, pos, "function");
                }
                ev.func = d;
                ev.op = op;
                ToLua.Push(L, ev);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }
    }
}
