// Stand-in for the Lua binding runtime: the internals (object handles, metatables, C# function dispatch, error marks).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using KeraLua;
using KLua = KeraLua.Lua;

namespace LuaInterface
{
    internal static class LuaRuntime
    {
        internal const int NoRef = -2;
        internal const string Funcs = ".funcs";
        internal const string Getters = ".getters";
        internal const string Setters = ".setters";

        internal const string KeyMark = "LuaInterface.mark";
        internal const string KeyTypes = "LuaInterface.types";
        internal const string KeyCache = "LuaInterface.cache";
        internal const string KeyPlain = "LuaInterface.plain";
        internal const string KeyNewClass = "LuaInterface.newclass";
        internal const string KeyAddFunc = "LuaInterface.addfunc";
        internal const string KeySetBases = "LuaInterface.setbases";
        internal const string KeyGetPath = "LuaInterface.getpath";
        internal const string KeySetPath = "LuaInterface.setpath";
        internal const string KeyGet = "LuaInterface.get";
        internal const string KeySet = "LuaInterface.set";

        // Every C# function is called through one native entry point; its id is the closure's upvalue.
        // The static field keeps the delegate handed to native code alive.
        static readonly KeraLua.LuaFunction dispatch = Dispatch;
        static readonly List<LuaCSFunction> functions = new List<LuaCSFunction>();
        static readonly Dictionary<LuaCSFunction, int> functionIds = new Dictionary<LuaCSFunction, int>();
        static readonly Dictionary<IntPtr, LuaState> states = new Dictionary<IntPtr, LuaState>();

        internal static readonly LuaCSFunction Gc = CollectHandle;
        internal static readonly LuaCSFunction EnumEquals = EqualValues;
        static readonly LuaCSFunction eventAdd = EventObject.Add;
        static readonly LuaCSFunction eventSub = EventObject.Sub;

        // The error a C# function reported (toluaL_exception / luaL_throw) during the current call.
        [ThreadStatic] static string pendingError;

        // Runs once per state. C# functions are wrapped in Lua closures that raise the error with `error`
        // when the C# side returns the mark, so no Lua error is ever raised from a C# frame.
        const string BootstrapChunk = @"
local mark, types = ...
local rawequal, rawget, rawset, error, tostring, type, select, setmetatable =
      rawequal, rawget, rawset, error, tostring, type, select, setmetatable
local gmatch, match = string.gmatch, string.match
local globals = _G
local F, G, S, B, BL, N = '.funcs', '.getters', '.setters', '.base', '.bases', '.name'

local function check(...)
  if rawequal((...), mark) then error((select(2, ...)), 0) end
  return ...
end
local function wrap(f)
  return function(...) return check(f(...)) end
end

local function base(mt)
  local b = rawget(mt, B)
  if b == nil then
    local list = rawget(mt, BL)
    if list ~= nil then
      for i = 1, #list do
        b = rawget(types, list[i])
        if b ~= nil then rawset(mt, B, b) break end
      end
    end
  end
  return b
end
local function index(mt, self, k)
  repeat
    local v = mt[F][k]
    if v ~= nil then return v end
    v = mt[G][k]
    if v ~= nil then return v(self) end
    mt = base(mt)
  until mt == nil
  return nil
end
local function newindex(mt, self, k, v)
  local m = mt
  repeat
    local s = m[S][k]
    if s ~= nil then s(self, v) return end
    if m[G][k] ~= nil or m[F][k] ~= nil then
      error(""field or property '"" .. tostring(k) .. ""' of "" .. mt[N] .. "" is read-only"", 2)
    end
    m = base(m)
  until m == nil
  error(""field or property '"" .. tostring(k) .. ""' does not exist in "" .. mt[N], 2)
end

local function newclass(name, path)
  local mt = {[F] = {}, [G] = {}, [S] = {}, [N] = name, ['.cs'] = true}
  local idx = function(self, k) return index(mt, self, k) end
  local nidx = function(self, k, v) return newindex(mt, self, k, v) end
  mt.__index, mt.__newindex = idx, nidx
  if path ~= nil then
    local t = globals
    for part in gmatch(path, '[^%.]+') do
      local nt = rawget(t, part)
      if type(nt) ~= 'table' then nt = {} rawset(t, part, nt) end
      t = nt
    end
    setmetatable(t, {__index = idx, __newindex = nidx})
  end
  return mt
end
local function addfunc(mt, where, name, f)
  if where == 'raw' then mt[name] = f
  elseif where == 'meta' then mt[name] = wrap(f)
  else mt[where][name] = wrap(f) end
end
local function setbases(mt, ...)
  rawset(mt, BL, {...})
end
local function getpath(path)
  local v = globals
  for part in gmatch(path, '[^%.]+') do
    local tv = type(v)
    if tv ~= 'table' and tv ~= 'userdata' then return nil end
    v = v[part]
  end
  return v
end
local function setpath(path, value)
  local prefix, key = match(path, '^(.*)%.([^%.]+)$')
  if prefix == nil then globals[path] = value return end
  local t = getpath(prefix)
  if t == nil then error(""no table at '"" .. prefix .. ""'"", 0) end
  t[key] = value
end
local function get(t, k) return t[k] end
local function set(t, k, v) t[k] = v end
return newclass, addfunc, setbases, getpath, setpath, get, set
";

        internal static void AddState(LuaState st)
        {
            lock (states)
                states[st.L] = st;
        }

        internal static void RemoveState(LuaState st)
        {
            lock (states)
                states.Remove(st.L);
        }

        internal static LuaState StateOf(KLua l)
        {
            LuaState st;
            lock (states)
                states.TryGetValue(l.MainThread.Handle, out st);
            if (st == null)
                throw new LuaException("unknown Lua state");
            return st;
        }

        internal static void Bootstrap(LuaState st)
        {
            KLua l = st.lua;
            if (l.LoadBuffer(System.Text.Encoding.UTF8.GetBytes(BootstrapChunk), "=LuaInterface") != LuaStatus.OK)
                throw PopError(l, 0);
            l.NewTable();
            SetRegistry(l, KeyMark, -1);
            l.NewTable();
            SetRegistry(l, KeyTypes, -1);
            if (l.PCall(2, 7, 0) != LuaStatus.OK)
                throw PopError(l, 0);
            string[] keys = { KeyNewClass, KeyAddFunc, KeySetBases, KeyGetPath, KeySetPath, KeyGet, KeySet };
            for (int i = keys.Length - 1; i >= 0; i--)
            {
                SetRegistry(l, keys[i], -1);
                l.Pop(1);
            }

            l.NewTable();
            l.NewTable();
            PushString(l, "v");
            l.SetField(-2, "__mode");
            l.SetMetaTable(-2);
            SetRegistry(l, KeyCache, -1);
            l.Pop(1);

            // Metatable for objects whose type (and bases) has none registered.
            PushNewClass(l, "System.Object", null);
            AddFunctionAt(l, -1, "meta", "__eq", EnumEquals);
            SetRegistry(l, KeyPlain, -1);
            l.Pop(1);

            int ev = NewClass(l, typeof(EventObject), null);
            l.RawGetInteger(LuaRegistry.Index, ev);
            AddFunctionAt(l, -1, "meta", "__add", eventAdd);
            AddFunctionAt(l, -1, "meta", "__sub", eventSub);
            l.Pop(1);
            l.Unref(LuaRegistry.Index, ev);
        }

        static string TypeKey(Type t)
        {
            return t.AssemblyQualifiedName ?? t.Name;
        }

        // Leaves a new class metatable on the stack; with a path, also puts the class table there.
        static void PushNewClass(KLua l, string name, string path)
        {
            PushRegistry(l, KeyNewClass);
            PushString(l, name);
            if (path == null)
                l.PushNil();
            else
                PushString(l, path);
            if (l.PCall(2, 1, 0) != LuaStatus.OK)
                throw PopError(l, l.GetTop() - 1);
            AddFunctionAt(l, -1, "raw", "__gc", Gc);
            AddFunctionAt(l, -1, "meta", "__tostring", ToLua.op_ToString);
        }

        // Creates and registers the type's metatable; returns a registry reference to it.
        internal static int NewClass(KLua l, Type type, string path)
        {
            PushNewClass(l, type.FullName, path);
            PushRegistry(l, KeyTypes);
            PushString(l, TypeKey(type));
            l.PushCopy(-3);
            l.RawSet(-3);
            l.Pop(1);
            return l.Ref(LuaRegistry.Index);
        }

        // With the metatable on top: records the base type chain, searched when a key is not found.
        internal static void SetBases(KLua l, Type baseType)
        {
            int mt = l.GetTop();
            PushRegistry(l, KeySetBases);
            l.PushCopy(mt);
            int n = 0;
            for (Type t = baseType; t != null; t = t.BaseType, n++)
                PushString(l, TypeKey(t));
            if (l.PCall(n + 1, 0, 0) != LuaStatus.OK)
                throw PopError(l, mt);
        }

        internal static void AddFunction(KLua l, int classRef, string where, string name, LuaCSFunction func)
        {
            if (classRef == NoRef)
                throw new LuaException("RegFunction/RegVar outside BeginClass/EndClass: " + name);
            l.RawGetInteger(LuaRegistry.Index, classRef);
            AddFunctionAt(l, -1, where, name, func);
            l.Pop(1);
        }

        static void AddFunctionAt(KLua l, int mtIndex, string where, string name, LuaCSFunction func)
        {
            int mt = l.AbsIndex(mtIndex);
            PushRegistry(l, KeyAddFunc);
            l.PushCopy(mt);
            PushString(l, where);
            PushString(l, name);
            PushFunction(l, func);
            if (l.PCall(4, 0, 0) != LuaStatus.OK)
                throw PopError(l, mt);
        }

        static void PushFunction(KLua l, LuaCSFunction func)
        {
            int id;
            lock (functions)
            {
                if (!functionIds.TryGetValue(func, out id))
                {
                    id = functions.Count;
                    functions.Add(func);
                    functionIds[func] = id;
                }
            }
            l.PushInteger(id);
            l.PushCClosure(dispatch, 1);
        }

        static int Dispatch(IntPtr L)
        {
            string saved = pendingError;
            pendingError = null;
            string error = null;
            int n = 0;
            KLua l = null;
            try
            {
                l = KLua.FromIntPtr(L);
                int id = (int)l.ToInteger(KLua.UpValueIndex(1));
                LuaCSFunction func;
                lock (functions)
                    func = functions[id];
                n = func(L);
                error = pendingError;
            }
            catch (Exception e)
            {
                error = e.Message ?? e.GetType().FullName;
            }
            pendingError = saved;
            if (error != null)
            {
                try
                {
                    l.SetTop(0);
                    PushRegistry(l, KeyMark);
                    PushString(l, error);
                    n = 2;
                }
                catch (Exception)
                {
                    n = 0;
                }
            }
            return n;
        }

        internal static void SetError(string message)
        {
            // Only records the message, and Dispatch raises it as a Lua error after the C#
            // function returns. In the LuaInterface library, toluaL_exception raises the Lua error
            // at once, so code after that call never runs.
            pendingError = message ?? "error";
        }

        static int CollectHandle(IntPtr L)
        {
            KLua l = KLua.FromIntPtr(L);
            if (l.Type(1) != LuaType.UserData)
                return 0;
            int h = Marshal.ReadInt32(l.ToUserData(1));
            LuaState st = StateOf(l);
            lock (st.objects)
            {
                if (h < 0 || h >= st.objects.Count)
                    return 0;
                object o = st.objects[h];
                st.objects[h] = null;
                int cur;
                if (o != null && st.handles.TryGetValue(o, out cur) && cur == h)
                    st.handles.Remove(o);
                st.freeHandles.Push(h);
            }
            return 0;
        }

        static int EqualValues(IntPtr L)
        {
            object a = ToLua.ToObject(L, 1);
            object b = ToLua.ToObject(L, 2);
            LuaDLL.lua_pushboolean(L, a != null && a.Equals(b));
            return 1;
        }

        internal static void PushRegistry(KLua l, string key)
        {
            PushString(l, key);
            l.RawGet(LuaRegistry.Index);
        }

        static void SetRegistry(KLua l, string key, int index)
        {
            int i = l.AbsIndex(index);
            PushString(l, key);
            l.PushCopy(i);
            l.RawSet(LuaRegistry.Index);
        }

        internal static void PushString(KLua l, string s)
        {
            if (s == null)
                l.PushNil();
            else
                l.PushBuffer(System.Text.Encoding.UTF8.GetBytes(s));
        }

        internal static string ToStr(KLua l, int index)
        {
            LuaType t = l.Type(index);
            if (t != LuaType.String && t != LuaType.Number)
                return null;
            byte[] bytes = l.ToBuffer(index, false);
            return bytes == null ? null : System.Text.Encoding.UTF8.GetString(bytes);
        }

        internal static LuaException PopError(KLua l, int top)
        {
            string msg = ToStr(l, -1) ?? ("(error object is a " + l.TypeName(l.Type(-1)) + " value)");
            l.SetTop(top);
            return new LuaException(msg);
        }

        internal static object[] PopResults(KLua l, int top)
        {
            int n = l.GetTop() - top;
            object[] results = new object[n];
            for (int i = 0; i < n; i++)
                results[i] = ToObject(l, top + 1 + i);
            l.SetTop(top);
            return results;
        }

        internal static string TypeName(IntPtr L, int index)
        {
            KLua l = KLua.FromIntPtr(L);
            object o;
            if (TryGetObject(l, index, out o))
                return o == null ? "nil" : o.GetType().FullName;
            LuaType t = l.Type(index);
            return t == LuaType.None ? "no value" : l.TypeName(t);
        }

        internal static bool TryGetObject(KLua l, int index, out object o)
        {
            o = null;
            if (l.Type(index) != LuaType.UserData)
                return false;
            index = l.AbsIndex(index);
            if (!l.GetMetaTable(index))
                return false;
            PushString(l, ".cs");
            bool ours = l.RawGet(-2) == LuaType.Boolean;
            l.Pop(2);
            if (!ours)
                return false;
            int h = Marshal.ReadInt32(l.ToUserData(index));
            LuaState st = StateOf(l);
            lock (st.objects)
                o = h >= 0 && h < st.objects.Count ? st.objects[h] : null;
            return true;
        }

        internal static object ToObject(KLua l, int index)
        {
            switch (l.Type(index))
            {
                case LuaType.Boolean:
                    return l.ToBoolean(index);
                case LuaType.Number:
                    return l.ToNumber(index);
                case LuaType.String:
                    return ToStr(l, index);
                case LuaType.UserData:
                    object o;
                    TryGetObject(l, index, out o);
                    return o;
                case LuaType.Function:
                    l.PushCopy(index);
                    return new LuaFunction(StateOf(l), l.Ref(LuaRegistry.Index));
                case LuaType.Table:
                    l.PushCopy(index);
                    return new LuaTable(StateOf(l), l.Ref(LuaRegistry.Index));
                default:
                    return null;
            }
        }

        internal static void Push(KLua l, object o)
        {
            switch (o)
            {
                case null:
                    l.PushNil();
                    return;
                case string s:
                    PushString(l, s);
                    return;
                case bool b:
                    l.PushBoolean(b);
                    return;
                case LuaBaseRef r:
                    PushRef(l, r);
                    return;
                case Enum _:
                    PushObject(l, o);
                    return;
                case char c:
                    l.PushInteger(c);
                    return;
                case int _:
                case uint _:
                case long _:
                case short _:
                case ushort _:
                case byte _:
                case sbyte _:
                    l.PushInteger(Convert.ToInt64(o));
                    return;
                case ulong u:
                    if (u <= long.MaxValue)
                        l.PushInteger((long)u);
                    else
                        l.PushNumber(u);
                    return;
                case float _:
                case double _:
                case decimal _:
                    l.PushNumber(Convert.ToDouble(o));
                    return;
                case Delegate d when d.Target is LuaDelegate ld && ld.func != null:
                    PushRef(l, ld.func);
                    return;
                default:
                    PushObject(l, o);
                    return;
            }
        }

        static void PushRef(KLua l, LuaBaseRef r)
        {
            if (r.Disposed || r.state != StateOf(l))
                l.PushNil();
            else
                l.RawGetInteger(LuaRegistry.Index, r.reference);
        }

        // Full userdata holding a handle; the same object gives the same userdata while that is alive.
        static void PushObject(KLua l, object o)
        {
            LuaState st = StateOf(l);
            int h;
            bool known;
            lock (st.objects)
                known = st.handles.TryGetValue(o, out h);
            PushRegistry(l, KeyCache);
            if (known)
            {
                if (l.RawGetInteger(-1, h) == LuaType.UserData)
                {
                    l.Remove(-2);
                    return;
                }
                l.Pop(1);
            }
            lock (st.objects)
            {
                if (st.freeHandles.Count > 0)
                {
                    h = st.freeHandles.Pop();
                    st.objects[h] = o;
                }
                else
                {
                    h = st.objects.Count;
                    st.objects.Add(o);
                }
                st.handles[o] = h;
            }
            Marshal.WriteInt32(l.NewUserData(sizeof(int)), h);
            PushMetatable(l, o.GetType());
            l.SetMetaTable(-2);
            l.PushCopy(-1);
            l.RawSetInteger(-3, h);
            l.Remove(-2);
        }

        // The type's own metatable, else its nearest registered base's, else the plain one.
        static void PushMetatable(KLua l, Type type)
        {
            PushRegistry(l, KeyTypes);
            for (Type t = type; t != null; t = t.BaseType)
            {
                PushString(l, TypeKey(t));
                if (l.RawGet(-2) == LuaType.Table)
                {
                    l.Remove(-2);
                    return;
                }
                l.Pop(1);
            }
            l.Pop(1);
            PushRegistry(l, KeyPlain);
        }
    }
}
