using System;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using LuaFramework;
using LuaInterface;
using Xunit;

// Lua functions as delegates of every type DelegateFactory registers, in the Lua state LuaManager starts.
public class DelegateFactoryTests {
    static Func<IntPtr, int, bool> check;
    static Delegate push;
    static object pushed;

    static LuaState StartLua() {
        LuaState lua = TestApp.StartSample();
        lua.DoString("function rec(...) args = table.pack(...) return ret end me = {}");
        return lua;
    }

    // A value of a type for parameter i (or the result, -1): strings, numbers and chars differ by i; structs
    // have their float fields 1.5, enums their second value.
    static object Sample(Type t, int i) {
        if (t == typeof(void)) return null;
        if (t == typeof(string)) return "s" + i;
        if (t == typeof(bool)) return true;
        if (t == typeof(char)) return (char)('B' + i);
        if (t.IsEnum) return Enum.GetValues(t).GetValue(1);
        if (t.IsPrimitive) return Convert.ChangeType(7 + i, t);
        if (t.IsArray) return Array.CreateInstance(t.GetElementType(), 1);
        object o = RuntimeHelpers.GetUninitializedObject(t);
        foreach (FieldInfo f in t.GetFields())
            if (f.FieldType == typeof(float)) f.SetValue(o, 1.5f);
        return o;
    }

    // A value as it comes back from Lua: numbers and chars as doubles, the rest as themselves.
    static void Same(object expected, object got) {
        if (expected is char || (expected.GetType().IsPrimitive && !(expected is bool)))
            Assert.Equal(expected is char c ? c : Convert.ToDouble(expected), got);
        else
            Assert.Equal(expected, got);
    }

    [Fact]
    public void EveryRegisteredTypeCallsItsLuaFunction() {
        LuaState lua = StartLua();
        LuaFunction rec = lua.GetFunction("rec");
        LuaTable me = lua.GetTable("me");
        Assert.Equal(63, DelegateFactory.dict.Count);
        foreach (var entry in DelegateFactory.dict) {
            MethodInfo invoke = entry.Key.GetMethod("Invoke");
            object[] args = invoke.GetParameters().Select(p => Sample(p.ParameterType, p.Position)).ToArray();
            object ret = Sample(invoke.ReturnType, -1);
            lua["ret"] = ret;
            lua["ev"] = new EventObject(entry.Key);
            foreach (bool flag in new[] { false, true }) {
                lua.DoString("args = nil");
                // Without self as an event's `+ f` makes it (through dict), with self straight from dict.
                Delegate d = flag ? entry.Value(rec, me, true) : ((EventObject)lua.DoString("return ev + rec")[0]).func;
                Assert.IsType(entry.Key, d);
                Assert.Equal(ret, d.DynamicInvoke(args));
                object[] got = lua.DoString("return args.n, rawequal(args[1], me), table.unpack(args, 1, args.n)");
                Assert.Equal((double)(args.Length + (flag ? 1 : 0)), got[0]);
                Assert.Equal(flag, got[1]);
                for (int i = 0; i < args.Length; i++)
                    Same(args[i], got[i + (flag ? 3 : 2)]);
            }
            // nil gives the do-nothing delegate, whose result is the default value ('\0' for OnValidateInput).
            Delegate none = entry.Value(null, null, false);
            Assert.IsType(entry.Key, none);
            Type rt = invoke.ReturnType;
            Assert.Equal(rt.IsValueType && rt != typeof(void) ? Activator.CreateInstance(rt) : null, none.DynamicInvoke(args));
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Check(IntPtr L) {
        LuaDLL.lua_pushboolean(L, check(L, 1));
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Push(IntPtr L) {
        push.DynamicInvoke(L, pushed);
        return 1;
    }

    [Fact]
    public void TraitsCheckAndPushEveryRegisteredType() {
        LuaState lua = StartLua();
        lua.BeginClass(typeof(DelegateFactoryTests), null, "Probe");
        lua.RegFunction("check", Check);
        lua.RegFunction("push", Push);
        lua.EndClass();
        Type[] types = DelegateFactory.dict.Keys.ToArray();
        for (int j = 0; j < types.Length; j++)
            lua["d" + j] = DelegateFactory.dict[types[j]](null, null, false);
        // Whether Probe.check takes nil, a Lua function, a number, a string, a table, a boolean, then a C# delegate of each type.
        lua.DoString(@"function accepts()
            local s = ''
            for _, v in ipairs({false, rec, 7, 's', {}, true}) do s = s .. (Probe.check(v or nil) and '1' or '0') end
            s = s .. ' '
            for j = 0, " + (types.Length - 1) + @" do s = s .. (Probe.check(_G['d' .. j]) and '1' or '0') end
            return s
        end");
        LuaFunction rec = lua.GetFunction("rec");
        for (int i = 0; i < types.Length; i++) {
            check = (Func<IntPtr, int, bool>)typeof(TypeTraits<>).MakeGenericType(types[i]).GetField("Check").GetValue(null);
            string accepted = (string)lua.DoString("return accepts()")[0];
            Assert.Equal("110000 " + new string('0', i) + "1" + new string('0', types.Length - i - 1), accepted);
            // A delegate made by the registered DelegateTraits creator pushes as the same Lua function.
            DelegateFactory.DelegateCreate create = (DelegateFactory.DelegateCreate)typeof(DelegateTraits<>).MakeGenericType(types[i]).GetField("Create").GetValue(null);
            pushed = create(rec, null, false);
            Assert.IsType(types[i], pushed);
            push = (Delegate)typeof(StackTraits<>).MakeGenericType(types[i]).GetField("Push").GetValue(null);
            Assert.Equal(true, lua.DoString("return rawequal(Probe.push(), rec)")[0]);
        }
    }
}
