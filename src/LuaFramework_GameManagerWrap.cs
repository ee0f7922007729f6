/*
 * Exposes LuaFramework.GameManager to a Lua state through tolua. Register opens a class entry with
 * Manager as its base, binds each Lua-visible method and field name to a static callback here, and
 * then closes the entry. Each callback reads its arguments from the Lua stack, with the
 * GameManager instance at index 1 except for the static GetResourceDataByFile. It then calls the
 * matching GameManager member, pushes any result and returns how many values it pushed. Exceptions
 * are caught and turned into Lua errors by toluaL_exception. Register must run on a state before
 * Lua code there can use these names.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// Static glue between Lua and GameManager; it holds no state of its own, so the one LuaState
/// passed to Register and the IntPtr handed to each callback carry everything.
/// </summary>
public class LuaFramework_GameManagerWrap
{
    public LuaFramework_GameManagerWrap()
	{
	}

	/// <summary>
	/// Registration order matters only in that every RegFunction and RegVar call must sit between
	/// BeginClass and EndClass, since they attach to the class that is currently open.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing Manager as the base type lets Lua reach members registered for Manager through
		// the same object, so they are not repeated here.
		L.BeginClass(typeof(LuaFramework.GameManager), typeof(Manager), null);
        // The string is the name Lua code calls; renaming it breaks every Lua caller even though
        // the C# method keeps its name.
        L.RegFunction("RandomCallGarbageCode", new LuaCSFunction(LuaFramework_GameManagerWrap.RandomCallGarbageCode));
        L.RegFunction("CallGarbageCode", new LuaCSFunction(LuaFramework_GameManagerWrap.CallGarbageCode));
        L.RegFunction("StopAssetBundlesWatch", new LuaCSFunction(LuaFramework_GameManagerWrap.StopAssetBundlesWatch));
        L.RegFunction("CheckExtractResource", new LuaCSFunction(LuaFramework_GameManagerWrap.CheckExtractResource));
        L.RegFunction("CheckGameVersion", new LuaCSFunction(LuaFramework_GameManagerWrap.CheckGameVersion));
        L.RegFunction("GetServerConfig", new LuaCSFunction(LuaFramework_GameManagerWrap.GetServerConfig));
        L.RegFunction("UnzipWithPath", new LuaCSFunction(LuaFramework_GameManagerWrap.UnzipWithPath));
        L.RegFunction("GetResourceDataByFile", new LuaCSFunction(LuaFramework_GameManagerWrap.GetResourceDataByFile));
        L.RegFunction("OnResourceInited", new LuaCSFunction(LuaFramework_GameManagerWrap.OnResourceInited));
        L.RegFunction("LaunchInitialize", new LuaCSFunction(LuaFramework_GameManagerWrap.LaunchInitialize));
        L.RegFunction("OnInitOK", new LuaCSFunction(LuaFramework_GameManagerWrap.OnInitOK));
        L.RegFunction("GetServerData", new LuaCSFunction(LuaFramework_GameManagerWrap.GetServerData));
        L.RegFunction("GetWebUrl", new LuaCSFunction(LuaFramework_GameManagerWrap.GetWebUrl));
        // Lua's == on two GameManager userdata goes through op_Equality below instead of raw
        // userdata identity.
        L.RegFunction("__eq", new LuaCSFunction(LuaFramework_GameManagerWrap.op_Equality));
        // Uses the shared tolua string conversion rather than a wrapper of its own, so printing an
        // instance from Lua shows whatever ToLua.op_ToString produces.
        L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
        // Each field gets a getter and a setter callback; Lua reads and assignments such as
        // gm.isDebug = true run them instead of touching memory directly.
        L.RegVar("isDebug", new LuaCSFunction(LuaFramework_GameManagerWrap.get_isDebug), new LuaCSFunction(LuaFramework_GameManagerWrap.set_isDebug));
        L.RegVar("webUrl", new LuaCSFunction(LuaFramework_GameManagerWrap.get_webUrl), new LuaCSFunction(LuaFramework_GameManagerWrap.set_webUrl));
        L.RegVar("ipUrl", new LuaCSFunction(LuaFramework_GameManagerWrap.get_ipUrl), new LuaCSFunction(LuaFramework_GameManagerWrap.set_ipUrl));
        L.RegVar("webUrl_Bak", new LuaCSFunction(LuaFramework_GameManagerWrap.get_webUrl_Bak), new LuaCSFunction(LuaFramework_GameManagerWrap.set_webUrl_Bak));
        L.RegVar("GameVersion", new LuaCSFunction(LuaFramework_GameManagerWrap.get_GameVersion), new LuaCSFunction(LuaFramework_GameManagerWrap.set_GameVersion));
        L.RegVar("CallLuaString", new LuaCSFunction(LuaFramework_GameManagerWrap.get_CallLuaString), new LuaCSFunction(LuaFramework_GameManagerWrap.set_CallLuaString));
        L.RegVar("isMatchMd5", new LuaCSFunction(LuaFramework_GameManagerWrap.get_isMatchMd5), new LuaCSFunction(LuaFramework_GameManagerWrap.set_isMatchMd5));
        L.RegVar("Progress", new LuaCSFunction(LuaFramework_GameManagerWrap.get_Progress), new LuaCSFunction(LuaFramework_GameManagerWrap.set_Progress));
        // No setter is supplied, so Lua can read m_ServerInfoList but has no callback to assign
        // it.
        L.RegVar("m_ServerInfoList", new LuaCSFunction(LuaFramework_GameManagerWrap.get_m_ServerInfoList), null);
		// Closes the entry opened by BeginClass; leaving it out would leave the class open while
		// later wrappers register.
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets AOT builds produce a native entry point for this static method, which Lua
	/// calls through a function pointer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RandomCallGarbageCode(IntPtr L)
	{
		int result;
		try
		{
			// Exactly one argument is expected, the instance; a call written
			// gm.RandomCallGarbageCode() with a dot instead of gm:RandomCallGarbageCode() leaves
			// the stack empty and fails here.
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.GameManager gameManager = (LuaFramework.GameManager)ToLua.CheckObject<LuaFramework.GameManager>(L, 1);
			gameManager.RandomCallGarbageCode();
			// Zero tells Lua the call returns nothing.
			result = 0;
		}
		catch (Exception e)
		{
			// Turns the managed exception into a Lua error and returns what Lua expects, so no
			// exception escapes into native code.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CallGarbageCode(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.GameManager gameManager = (LuaFramework.GameManager)ToLua.CheckObject<LuaFramework.GameManager>(L, 1);
			gameManager.CallGarbageCode();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StopAssetBundlesWatch(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.GameManager gameManager = (LuaFramework.GameManager)ToLua.CheckObject<LuaFramework.GameManager>(L, 1);
			gameManager.StopAssetBundlesWatch();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CheckExtractResource(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.GameManager gameManager = (LuaFramework.GameManager)ToLua.CheckObject<LuaFramework.GameManager>(L, 1);
			gameManager.CheckExtractResource();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CheckGameVersion(IntPtr L)
	{
		int result;
		try
		{
			// Only the instance is taken; the returned IEnumerator is pushed as one value for the
			// Lua side to drive.
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.GameManager gameManager = (LuaFramework.GameManager)ToLua.CheckObject<LuaFramework.GameManager>(L, 1);
            System.Collections.IEnumerator o = gameManager.CheckGameVersion();
            ToLua.Push(L, o);
			// One value, the enumerator, is left on the stack.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetServerConfig(IntPtr L)
	{
		int result;
		try
		{
			// Two arguments are required, the instance and a key; CheckString raises a Lua error
			// if index 2 is not a string.
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.GameManager gameManager = (LuaFramework.GameManager)ToLua.CheckObject<LuaFramework.GameManager>(L, 1);
			string keyName = ToLua.CheckString(L, 2);
			string serverConfig = gameManager.GetServerConfig(keyName);
			// The string from GetServerConfig is returned to Lua as a Lua string.
			LuaDLL.lua_pushstring(L, serverConfig);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UnzipWithPath(IntPtr L)
	{
		int result;
		try
		{
			// Two C# overloads share one Lua name, so the argument count and the types from index
			// 2 onward choose which overload runs.
			int num = LuaDLL.lua_gettop(L);
			// For example, gm:UnzipWithPath(names, "out", true), where names is a List<string>
			// userdata, gives a top of 4 and matches this branch. A plain path string at index 2
			// fails this check and falls to the next one.
			if (num == 4 && TypeChecker.CheckTypes<List<string>, string, bool>(L, 2))
			{
				LuaFramework.GameManager gameManager = (LuaFramework.GameManager)ToLua.CheckObject<LuaFramework.GameManager>(L, 1);
				List<string> list = (List<string>)ToLua.ToObject(L, 2);
				string pathName = ToLua.ToString(L, 3);
				// lua_toboolean follows Lua truthiness, but CheckTypes has already required a
				// boolean at index 4 on this path.
				bool b = LuaDLL.lua_toboolean(L, 4);
                System.Collections.IEnumerator o = gameManager.UnzipWithPath(list, pathName, b);
                ToLua.Push(L, o);
				result = 1;
			}
			else if (num == 4 && TypeChecker.CheckTypes<string, string, bool>(L, 2))
			{
				LuaFramework.GameManager gameManager2 = (LuaFramework.GameManager)ToLua.CheckObject<LuaFramework.GameManager>(L, 1);
				string filepath = ToLua.ToString(L, 2);
				string pathFile = ToLua.ToString(L, 3);
				bool b2 = LuaDLL.lua_toboolean(L, 4);
                System.Collections.IEnumerator o = gameManager2.UnzipWithPath(filepath, pathFile, b2);
                ToLua.Push(L, o);
				result = 1;
			}
			else
			{
				// Any other count or type mix, such as a missing flag giving a top of 3, ends here
				// with an error naming the method.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.GameManager.UnzipWithPath");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetResourceDataByFile(IntPtr L)
	{
		int result;
		try
		{
			// The method is static, so no instance is read; Lua calls it with a dot and a single
			// path string at index 1.
			ToLua.CheckArgsCount(L, 1);
			string filepath = ToLua.CheckString(L, 1);
			Dictionary<string, LuaFramework.GameManager.ResourceData> resourceDataByFile = LuaFramework.GameManager.GetResourceDataByFile(filepath);
			// The dictionary goes to Lua as a userdata object instead of being turned into a Lua
			// table.
			ToLua.PushSealed<Dictionary<string, LuaFramework.GameManager.ResourceData>>(L, resourceDataByFile);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnResourceInited(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.GameManager gameManager = (LuaFramework.GameManager)ToLua.CheckObject<LuaFramework.GameManager>(L, 1);
			gameManager.OnResourceInited();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LaunchInitialize(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.GameManager gameManager = (LuaFramework.GameManager)ToLua.CheckObject<LuaFramework.GameManager>(L, 1);
			gameManager.LaunchInitialize();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnInitOK(IntPtr L)
	{
		int result;
		try
		{
			// The argument count decides whether the optional flag was passed.
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				LuaFramework.GameManager gameManager = (LuaFramework.GameManager)ToLua.CheckObject<LuaFramework.GameManager>(L, 1);
				// With only the instance given, as in gm:OnInitOK(), the flag defaults to false.
				gameManager.OnInitOK(false);
				result = 0;
			}
			else if (num == 2)
			{
				LuaFramework.GameManager gameManager2 = (LuaFramework.GameManager)ToLua.CheckObject<LuaFramework.GameManager>(L, 1);
				// With two arguments the flag must be a Lua boolean; nil or a number raises an
				// error instead of being coerced.
				bool canEnterGameFlag = LuaDLL.luaL_checkboolean(L, 2);
				gameManager2.OnInitOK(canEnterGameFlag);
				result = 0;
			}
			else
			{
				// Zero arguments or more than two end here.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.GameManager.OnInitOK");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetServerData(IntPtr L)
	{
		int result;
		try
		{
			// Three arguments are required: the instance, a numeric id and an event name string.
			ToLua.CheckArgsCount(L, 3);
			LuaFramework.GameManager gameManager = (LuaFramework.GameManager)ToLua.CheckObject<LuaFramework.GameManager>(L, 1);
			// luaL_checknumber yields a double and the cast truncates toward zero, so 3.7 becomes
			// id 3 and -1.5 becomes -1.
			int serverInfoID = (int)LuaDLL.luaL_checknumber(L, 2);
			string eventName = ToLua.CheckString(L, 3);
			string serverData = gameManager.GetServerData(serverInfoID, eventName);
			LuaDLL.lua_pushstring(L, serverData);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetWebUrl(IntPtr L)
	{
		int result;
		try
		{
			// Only the instance is taken; the URL string from GetWebUrl is pushed back to Lua.
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.GameManager gameManager = (LuaFramework.GameManager)ToLua.CheckObject<LuaFramework.GameManager>(L, 1);
			string webUrl = gameManager.GetWebUrl();
			LuaDLL.lua_pushstring(L, webUrl);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check of its own; if either operand is not a
			// UnityEngine.Object the cast throws and the catch reports a Lua error.
			UnityEngine.Object @object = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object object2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// UnityEngine.Object's overloaded == is used, so a destroyed object compares equal to
			// nil rather than only to itself.
			bool b = @object == object2;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isDebug(IntPtr L)
	{
		// obj is declared outside the try so the catch can pass whatever was read to
		// toluaL_exception, which uses it together with the nil-index message.
		object obj = null;
		int result;
		try
		{
			// Index 1 is the instance for field access; ToObject is used instead of CheckObject,
			// so a wrong type shows up as a cast failure caught below.
			obj = ToLua.ToObject(L, 1);
			LuaFramework.GameManager gameManager = (LuaFramework.GameManager)obj;
			bool isDebug = gameManager.isDebug;
			LuaDLL.lua_pushboolean(L, isDebug);
			result = 1;
		}
		catch (Exception e)
		{
			// The message is used when the access fails, for example when the instance on the Lua
			// side is nil or has been destroyed.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isDebug on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_webUrl(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFramework.GameManager gameManager = (LuaFramework.GameManager)obj;
			string s = gameManager.webUrl;
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index webUrl on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ipUrl(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFramework.GameManager gameManager = (LuaFramework.GameManager)obj;
			string s = gameManager.ipUrl;
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ipUrl on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_webUrl_Bak(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFramework.GameManager gameManager = (LuaFramework.GameManager)obj;
			string s = gameManager.webUrl_Bak;
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index webUrl_Bak on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GameVersion(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFramework.GameManager gameManager = (LuaFramework.GameManager)obj;
			string gameVersion = gameManager.GameVersion;
			LuaDLL.lua_pushstring(L, gameVersion);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index GameVersion on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CallLuaString(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFramework.GameManager gameManager = (LuaFramework.GameManager)obj;
			string callLuaString = gameManager.CallLuaString;
			LuaDLL.lua_pushstring(L, callLuaString);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index CallLuaString on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isMatchMd5(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFramework.GameManager gameManager = (LuaFramework.GameManager)obj;
			bool isMatchMd = gameManager.isMatchMd5;
			LuaDLL.lua_pushboolean(L, isMatchMd);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isMatchMd5 on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Progress(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFramework.GameManager gameManager = (LuaFramework.GameManager)obj;
			int progress = gameManager.Progress;
			// Progress is an int, so it is pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, progress);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Progress on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_ServerInfoList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFramework.GameManager gameManager = (LuaFramework.GameManager)obj;
			List<LitJson.JSONNode> m_ServerInfoList = gameManager.m_ServerInfoList;
			// The JSONNode list is pushed as userdata; Lua works with it through whatever bindings
			// exist for List<JSONNode>.
			ToLua.PushSealed<List<LitJson.JSONNode>>(L, m_ServerInfoList);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_ServerInfoList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isDebug(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Setters receive the instance at index 1 and the new value at index 2.
			obj = ToLua.ToObject(L, 1);
			LuaFramework.GameManager gameManager = (LuaFramework.GameManager)obj;
			// A non-boolean value raises an error instead of being read by truthiness.
			bool isDebug = LuaDLL.luaL_checkboolean(L, 2);
			gameManager.isDebug = isDebug;
			// Assignments return no values to Lua.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isDebug on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_webUrl(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFramework.GameManager gameManager = (LuaFramework.GameManager)obj;
			// The value must pass CheckString before the field changes; a failed check leaves
			// webUrl unchanged.
			string webUrl = ToLua.CheckString(L, 2);
			gameManager.webUrl = webUrl;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index webUrl on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ipUrl(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFramework.GameManager gameManager = (LuaFramework.GameManager)obj;
			// As with webUrl, a failed CheckString leaves ipUrl as it was.
			string ipUrl = ToLua.CheckString(L, 2);
			gameManager.ipUrl = ipUrl;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ipUrl on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_webUrl_Bak(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFramework.GameManager gameManager = (LuaFramework.GameManager)obj;
			string webUrl_Bak = ToLua.CheckString(L, 2);
			gameManager.webUrl_Bak = webUrl_Bak;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index webUrl_Bak on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_GameVersion(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFramework.GameManager gameManager = (LuaFramework.GameManager)obj;
			// GameVersion is replaced only after the check on index 2 succeeds.
			string gameVersion = ToLua.CheckString(L, 2);
			gameManager.GameVersion = gameVersion;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index GameVersion on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CallLuaString(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFramework.GameManager gameManager = (LuaFramework.GameManager)obj;
			// CallLuaString takes the checked string as is; nothing here parses or runs it.
			string callLuaString = ToLua.CheckString(L, 2);
			gameManager.CallLuaString = callLuaString;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index CallLuaString on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isMatchMd5(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFramework.GameManager gameManager = (LuaFramework.GameManager)obj;
			// Like set_isDebug, only a real Lua boolean is accepted.
			bool isMatchMd = LuaDLL.luaL_checkboolean(L, 2);
			gameManager.isMatchMd5 = isMatchMd;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isMatchMd5 on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Progress(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaFramework.GameManager gameManager = (LuaFramework.GameManager)obj;
			// The Lua number is truncated on the cast, so setting Progress to 49.9 stores 49.
			int progress = (int)LuaDLL.luaL_checknumber(L, 2);
			gameManager.Progress = progress;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Progress on a nil value");
		}
		return result;
	}
}
