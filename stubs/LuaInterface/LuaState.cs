// Stand-in for the Lua binding runtime: the Lua state (over KeraLua, Lua 5.4) and class/enum registration.
using System;
using System.Collections.Generic;
using KeraLua;
using KLua = KeraLua.Lua;

namespace LuaInterface
{
    public class LuaState : IDisposable
    {
        internal KLua lua;
        // C# objects held by Lua userdata: handle -> object, and object -> handle of its live userdata.
        internal readonly List<object> objects = new List<object>();
        internal readonly Stack<int> freeHandles = new Stack<int>();
        internal readonly Dictionary<object, int> handles = new Dictionary<object, int>(ReferenceEqualityComparer.Instance);
        // Delegates made from Lua functions for events (EventObject), by event type and function.
        internal readonly Dictionary<(Type, IntPtr), Delegate> eventDelegates = new Dictionary<(Type, IntPtr), Delegate>();

        int classRef = LuaRuntime.NoRef;
        Type classBase;

        public IntPtr L { get; private set; }

        /// <summary>
        /// Opens the standard libraries and runs the bootstrap right away, so the state can be used
        /// as soon as it is built. The LuaInterface library's LuaState instead needs Start() to be
        /// called after construction.
        /// </summary>
        public LuaState()
        {
            lua = new KLua(true);
            lua.Encoding = System.Text.Encoding.UTF8;
            L = lua.Handle;
            LuaRuntime.AddState(this);
            LuaRuntime.Bootstrap(this);
        }

        public object[] DoString(string chunk, string chunkName = "chunk")
        {
            CheckOpen();
            int top = lua.GetTop();
            LuaStatus status = lua.LoadBuffer(System.Text.Encoding.UTF8.GetBytes(chunk ?? ""), chunkName);
            if (status == LuaStatus.OK)
                status = lua.PCall(0, -1, 0);
            if (status != LuaStatus.OK)
                throw LuaRuntime.PopError(lua, top);
            return LuaRuntime.PopResults(lua, top);
        }

        public LuaFunction GetFunction(string dottedName)
        {
            LuaFunction func = GetPath(dottedName) as LuaFunction;
            if (func != null)
                func.name = dottedName;
            return func;
        }

        public LuaTable GetTable(string dottedName)
        {
            return GetPath(dottedName) as LuaTable;
        }

        public object this[string globalName]
        {
            get { return GetPath(globalName); }
            set
            {
                CheckOpen();
                int top = lua.GetTop();
                LuaRuntime.PushRegistry(lua, LuaRuntime.KeySetPath);
                LuaRuntime.PushString(lua, globalName);
                ToLua.Push(L, value);
                if (lua.PCall(2, 0, 0) != LuaStatus.OK)
                    throw LuaRuntime.PopError(lua, top);
                lua.SetTop(top);
            }
        }

        object GetPath(string dottedName)
        {
            CheckOpen();
            int top = lua.GetTop();
            LuaRuntime.PushRegistry(lua, LuaRuntime.KeyGetPath);
            LuaRuntime.PushString(lua, dottedName);
            if (lua.PCall(1, 1, 0) != LuaStatus.OK)
                throw LuaRuntime.PopError(lua, top);
            object result = ToLua.ToObject(L, -1);
            lua.SetTop(top);
            return result;
        }

        // Builds the type's metatable and the class table at the type's full dotted name.
        public void BeginClass(Type type, Type baseType, string name)
        {
            CheckOpen();
            string path = type.FullName.Replace('+', '.');
            if (name != null)
                path = string.IsNullOrEmpty(type.Namespace) ? name : type.Namespace + "." + name;
            classRef = LuaRuntime.NewClass(lua, type, path);
            classBase = baseType;
        }

        public void EndClass()
        {
            if (classRef == LuaRuntime.NoRef)
                return;
            lua.RawGetInteger(LuaRegistry.Index, classRef);
            LuaRuntime.SetBases(lua, classBase);
            lua.Pop(1);
            lua.Unref(LuaRegistry.Index, classRef);
            classRef = LuaRuntime.NoRef;
            classBase = null;
        }

        // An enum's values are userdata of the enum type, equal by value and printed by name.
        public void BeginEnum(Type type)
        {
            BeginClass(type, null, null);
            RegMeta("__eq", LuaRuntime.EnumEquals);
        }

        public void EndEnum()
        {
            EndClass();
        }

        public void RegFunction(string name, LuaCSFunction func)
        {
            if (name.StartsWith("__"))
                RegMeta(name, func);
            else
                LuaRuntime.AddFunction(lua, classRef, LuaRuntime.Funcs, name, func);
        }

        public void RegVar(string name, LuaCSFunction get, LuaCSFunction set)
        {
            if (get != null)
                LuaRuntime.AddFunction(lua, classRef, LuaRuntime.Getters, name, get);
            if (set != null)
                LuaRuntime.AddFunction(lua, classRef, LuaRuntime.Setters, name, set);
        }

        void RegMeta(string name, LuaCSFunction func)
        {
            LuaRuntime.AddFunction(lua, classRef, "meta", name, func);
        }

        internal void CheckOpen()
        {
            if (lua == null)
                throw new LuaException("the Lua state is closed");
        }

        public void Dispose()
        {
            if (lua == null)
                return;
            lua.Close();
            LuaRuntime.RemoveState(this);
            lua = null;
            L = IntPtr.Zero;
            lock (objects)
            {
                objects.Clear();
                freeHandles.Clear();
                handles.Clear();
            }
        }
    }
}
