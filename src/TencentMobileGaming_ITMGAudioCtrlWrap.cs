/*
 * Exposes the ITMGAudioCtrl audio-control type to Lua through ToLua. Register installs one C#
 * callback per method, static field and event into the Lua class table. Each method callback
 * checks the argument count, checks that slot 1 holds an ITMGAudioCtrl, reads any further
 * arguments, calls the matching member, pushes one result and returns 1. The AUDIOROUTE_*
 * getter/setter pairs read and write static int fields shared with all C# code, and the
 * OnAudioRouteChangeComplete pair adds or removes a delegate on the instance event. Inside the try
 * blocks, C# exceptions are passed to LuaDLL.toluaL_exception so they surface as Lua errors.
 */
using System;
using LuaInterface;

/// <summary>
/// Static holder for the Lua bindings; it has no state of its own, and every callback works only on
/// the Lua stack it receives plus the ITMGAudioCtrl object or static fields that the stack names.
/// </summary>
public class TencentMobileGaming_ITMGAudioCtrlWrap
{
	/// <summary>
	/// Must run against the LuaState before any Lua script touches ITMGAudioCtrl, since none of the
	/// names below exist in Lua until they are registered here.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Opens the class table that the RegFunction and RegVar calls fill in, with object as the
		// base type; every registration has to sit between this call and EndClass.
		L.BeginClass(typeof(TencentMobileGaming.ITMGAudioCtrl), typeof(object), null);
		// Each entry maps a Lua-visible name to a static wrapper below, so Lua calls such as
		// ctrl:PauseAudio() reach the instance method through that wrapper.
		L.RegFunction("PauseAudio", new LuaCSFunction(TencentMobileGaming_ITMGAudioCtrlWrap.PauseAudio));
		L.RegFunction("ResumeAudio", new LuaCSFunction(TencentMobileGaming_ITMGAudioCtrlWrap.ResumeAudio));
		L.RegFunction("EnableAudioCaptureDevice", new LuaCSFunction(TencentMobileGaming_ITMGAudioCtrlWrap.EnableAudioCaptureDevice));
		L.RegFunction("EnableAudioPlayDevice", new LuaCSFunction(TencentMobileGaming_ITMGAudioCtrlWrap.EnableAudioPlayDevice));
		L.RegFunction("IsAudioCaptureDeviceEnabled", new LuaCSFunction(TencentMobileGaming_ITMGAudioCtrlWrap.IsAudioCaptureDeviceEnabled));
		L.RegFunction("IsAudioPlayDeviceEnabled", new LuaCSFunction(TencentMobileGaming_ITMGAudioCtrlWrap.IsAudioPlayDeviceEnabled));
		L.RegFunction("EnableAudioSend", new LuaCSFunction(TencentMobileGaming_ITMGAudioCtrlWrap.EnableAudioSend));
		L.RegFunction("EnableAudioRecv", new LuaCSFunction(TencentMobileGaming_ITMGAudioCtrlWrap.EnableAudioRecv));
		L.RegFunction("IsAudioSendEnabled", new LuaCSFunction(TencentMobileGaming_ITMGAudioCtrlWrap.IsAudioSendEnabled));
		L.RegFunction("IsAudioRecvEnabled", new LuaCSFunction(TencentMobileGaming_ITMGAudioCtrlWrap.IsAudioRecvEnabled));
		L.RegFunction("EnableMic", new LuaCSFunction(TencentMobileGaming_ITMGAudioCtrlWrap.EnableMic));
		L.RegFunction("GetMicState", new LuaCSFunction(TencentMobileGaming_ITMGAudioCtrlWrap.GetMicState));
		L.RegFunction("EnableSpeaker", new LuaCSFunction(TencentMobileGaming_ITMGAudioCtrlWrap.EnableSpeaker));
		L.RegFunction("GetSpeakerState", new LuaCSFunction(TencentMobileGaming_ITMGAudioCtrlWrap.GetSpeakerState));
		L.RegFunction("GetMicLevel", new LuaCSFunction(TencentMobileGaming_ITMGAudioCtrlWrap.GetMicLevel));
		L.RegFunction("SetMicVolume", new LuaCSFunction(TencentMobileGaming_ITMGAudioCtrlWrap.SetMicVolume));
		L.RegFunction("GetMicVolume", new LuaCSFunction(TencentMobileGaming_ITMGAudioCtrlWrap.GetMicVolume));
		L.RegFunction("GetSpeakerLevel", new LuaCSFunction(TencentMobileGaming_ITMGAudioCtrlWrap.GetSpeakerLevel));
		L.RegFunction("SetSpeakerVolume", new LuaCSFunction(TencentMobileGaming_ITMGAudioCtrlWrap.SetSpeakerVolume));
		L.RegFunction("GetSpeakerVolume", new LuaCSFunction(TencentMobileGaming_ITMGAudioCtrlWrap.GetSpeakerVolume));
		L.RegFunction("EnableLoopBack", new LuaCSFunction(TencentMobileGaming_ITMGAudioCtrlWrap.EnableLoopBack));
		L.RegFunction("AddAudioBlackList", new LuaCSFunction(TencentMobileGaming_ITMGAudioCtrlWrap.AddAudioBlackList));
		L.RegFunction("RemoveAudioBlackList", new LuaCSFunction(TencentMobileGaming_ITMGAudioCtrlWrap.RemoveAudioBlackList));
		L.RegFunction("InitSpatializer", new LuaCSFunction(TencentMobileGaming_ITMGAudioCtrlWrap.InitSpatializer));
		L.RegFunction("EnableSpatializer", new LuaCSFunction(TencentMobileGaming_ITMGAudioCtrlWrap.EnableSpatializer));
		L.RegFunction("IsEnableSpatializer", new LuaCSFunction(TencentMobileGaming_ITMGAudioCtrlWrap.IsEnableSpatializer));
		// Lets Lua's tostring on an ITMGAudioCtrl value go through ToLua's shared op_ToString
		// helper rather than a wrapper in this class.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// The AUDIOROUTE_* entries are registered with both a getter and a setter, so Lua can
		// overwrite these static ints as well as read them, and a write changes the value every C#
		// reader sees.
		L.RegVar("AUDIOROUTE_OTHERS", new LuaCSFunction(TencentMobileGaming_ITMGAudioCtrlWrap.get_AUDIOROUTE_OTHERS), new LuaCSFunction(TencentMobileGaming_ITMGAudioCtrlWrap.set_AUDIOROUTE_OTHERS));
		L.RegVar("AUDIOROUTE_BUILDINRECIEVER", new LuaCSFunction(TencentMobileGaming_ITMGAudioCtrlWrap.get_AUDIOROUTE_BUILDINRECIEVER), new LuaCSFunction(TencentMobileGaming_ITMGAudioCtrlWrap.set_AUDIOROUTE_BUILDINRECIEVER));
		L.RegVar("AUDIOROUTE_SPEAKER", new LuaCSFunction(TencentMobileGaming_ITMGAudioCtrlWrap.get_AUDIOROUTE_SPEAKER), new LuaCSFunction(TencentMobileGaming_ITMGAudioCtrlWrap.set_AUDIOROUTE_SPEAKER));
		L.RegVar("AUDIOROUTE_HEADPHONE", new LuaCSFunction(TencentMobileGaming_ITMGAudioCtrlWrap.get_AUDIOROUTE_HEADPHONE), new LuaCSFunction(TencentMobileGaming_ITMGAudioCtrlWrap.set_AUDIOROUTE_HEADPHONE));
		L.RegVar("AUDIOROUTE_BLUETOOTH", new LuaCSFunction(TencentMobileGaming_ITMGAudioCtrlWrap.get_AUDIOROUTE_BLUETOOTH), new LuaCSFunction(TencentMobileGaming_ITMGAudioCtrlWrap.set_AUDIOROUTE_BLUETOOTH));
		// The event is exposed as a variable: reading it yields an EventObject, and assigning to
		// it adds or removes a handler through set_OnAudioRouteChangeComplete.
		L.RegVar("OnAudioRouteChangeComplete", new LuaCSFunction(TencentMobileGaming_ITMGAudioCtrlWrap.get_OnAudioRouteChangeComplete), new LuaCSFunction(TencentMobileGaming_ITMGAudioCtrlWrap.set_OnAudioRouteChangeComplete));
		// Closes the class table opened by BeginClass; registrations made after this point would
		// not belong to ITMGAudioCtrl.
		L.EndClass();
	}

	/// <summary>
	/// Marks the static method as a LuaCSFunction target so native Lua can call back into it, which
	/// ahead-of-time platforms require for reverse P/Invoke. The int returned is the number of
	/// values left on the Lua stack for the caller.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PauseAudio(IntPtr L)
	{
		// Set on both the success and the exception path, so the single return below covers either
		// outcome.
		int result;
		try
		{
			// The Lua colon call ctrl:PauseAudio() passes the object itself as argument 1, so
			// exactly one argument is expected; any other count raises an error before the object
			// is touched.
			ToLua.CheckArgsCount(L, 1);
			// Raises a Lua error when slot 1 is not an ITMGAudioCtrl, so obj is the checked
			// instance whenever the call below runs.
			TencentMobileGaming.ITMGAudioCtrl obj = (TencentMobileGaming.ITMGAudioCtrl)ToLua.CheckObject<TencentMobileGaming.ITMGAudioCtrl>(L, 1);
			int o = obj.PauseAudio();
			// The int status from the audio call goes back to Lua unchanged as a Lua integer; this
			// wrapper does not interpret it.
			LuaDLL.lua_pushinteger(L, o);
			// One value was pushed, so Lua sees one return value.
			result = 1;
		}
		catch (Exception e)
		{
			// Turns the caught C# exception into a Lua error, keeping managed exceptions from
			// unwinding across the native Lua call boundary.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Same shape as PauseAudio: one argument (the object), one integer status pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ResumeAudio(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TencentMobileGaming.ITMGAudioCtrl obj = (TencentMobileGaming.ITMGAudioCtrl)ToLua.CheckObject<TencentMobileGaming.ITMGAudioCtrl>(L, 1);
			int o = obj.ResumeAudio();
			LuaDLL.lua_pushinteger(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Two arguments: the object in slot 1 and a boolean switch in slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EnableAudioCaptureDevice(IntPtr L)
	{
		int result;
		try
		{
			// Counts self plus the flag, so ctrl:EnableAudioCaptureDevice(true) gives 2.
			ToLua.CheckArgsCount(L, 2);
			TencentMobileGaming.ITMGAudioCtrl obj = (TencentMobileGaming.ITMGAudioCtrl)ToLua.CheckObject<TencentMobileGaming.ITMGAudioCtrl>(L, 1);
			// Accepts only a real Lua boolean; nil, 0 or 1 in slot 2 raise a type error instead of
			// being read as false or true.
			bool arg = LuaDLL.luaL_checkboolean(L, 2);
			int o = obj.EnableAudioCaptureDevice(arg);
			LuaDLL.lua_pushinteger(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Boolean-in, integer-status-out wrapper, matching EnableAudioCaptureDevice.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EnableAudioPlayDevice(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TencentMobileGaming.ITMGAudioCtrl obj = (TencentMobileGaming.ITMGAudioCtrl)ToLua.CheckObject<TencentMobileGaming.ITMGAudioCtrl>(L, 1);
			bool arg = LuaDLL.luaL_checkboolean(L, 2);
			int o = obj.EnableAudioPlayDevice(arg);
			LuaDLL.lua_pushinteger(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Query wrapper: takes only the object and returns its state as a Lua boolean, not an integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsAudioCaptureDeviceEnabled(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TencentMobileGaming.ITMGAudioCtrl obj = (TencentMobileGaming.ITMGAudioCtrl)ToLua.CheckObject<TencentMobileGaming.ITMGAudioCtrl>(L, 1);
			bool o = obj.IsAudioCaptureDeviceEnabled();
			// Pushed as a Lua boolean, so Lua tests it directly rather than comparing against 0.
			LuaDLL.lua_pushboolean(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Boolean query like IsAudioCaptureDeviceEnabled.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsAudioPlayDeviceEnabled(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TencentMobileGaming.ITMGAudioCtrl obj = (TencentMobileGaming.ITMGAudioCtrl)ToLua.CheckObject<TencentMobileGaming.ITMGAudioCtrl>(L, 1);
			bool o = obj.IsAudioPlayDeviceEnabled();
			LuaDLL.lua_pushboolean(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Boolean-in, integer-status-out wrapper; the flag in slot 2 must be a real Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EnableAudioSend(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TencentMobileGaming.ITMGAudioCtrl obj = (TencentMobileGaming.ITMGAudioCtrl)ToLua.CheckObject<TencentMobileGaming.ITMGAudioCtrl>(L, 1);
			bool arg = LuaDLL.luaL_checkboolean(L, 2);
			int o = obj.EnableAudioSend(arg);
			LuaDLL.lua_pushinteger(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Same two-argument boolean pattern as EnableAudioSend.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EnableAudioRecv(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TencentMobileGaming.ITMGAudioCtrl obj = (TencentMobileGaming.ITMGAudioCtrl)ToLua.CheckObject<TencentMobileGaming.ITMGAudioCtrl>(L, 1);
			bool arg = LuaDLL.luaL_checkboolean(L, 2);
			int o = obj.EnableAudioRecv(arg);
			LuaDLL.lua_pushinteger(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Boolean query on the object; pushes true or false.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsAudioSendEnabled(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TencentMobileGaming.ITMGAudioCtrl obj = (TencentMobileGaming.ITMGAudioCtrl)ToLua.CheckObject<TencentMobileGaming.ITMGAudioCtrl>(L, 1);
			bool o = obj.IsAudioSendEnabled();
			LuaDLL.lua_pushboolean(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Boolean query on the object; pushes true or false.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsAudioRecvEnabled(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TencentMobileGaming.ITMGAudioCtrl obj = (TencentMobileGaming.ITMGAudioCtrl)ToLua.CheckObject<TencentMobileGaming.ITMGAudioCtrl>(L, 1);
			bool o = obj.IsAudioRecvEnabled();
			LuaDLL.lua_pushboolean(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Boolean-in, integer-status-out wrapper; ctrl:EnableMic(false) passes 2 arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EnableMic(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TencentMobileGaming.ITMGAudioCtrl obj = (TencentMobileGaming.ITMGAudioCtrl)ToLua.CheckObject<TencentMobileGaming.ITMGAudioCtrl>(L, 1);
			bool arg = LuaDLL.luaL_checkboolean(L, 2);
			int o = obj.EnableMic(arg);
			LuaDLL.lua_pushinteger(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Returns the state as a Lua integer rather than a boolean; this wrapper passes the value
	/// through without mapping it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMicState(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TencentMobileGaming.ITMGAudioCtrl obj = (TencentMobileGaming.ITMGAudioCtrl)ToLua.CheckObject<TencentMobileGaming.ITMGAudioCtrl>(L, 1);
			int o = obj.GetMicState();
			LuaDLL.lua_pushinteger(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Boolean-in, integer-status-out wrapper, same checks as EnableMic.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EnableSpeaker(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TencentMobileGaming.ITMGAudioCtrl obj = (TencentMobileGaming.ITMGAudioCtrl)ToLua.CheckObject<TencentMobileGaming.ITMGAudioCtrl>(L, 1);
			bool arg = LuaDLL.luaL_checkboolean(L, 2);
			int o = obj.EnableSpeaker(arg);
			LuaDLL.lua_pushinteger(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Integer state query; the value is pushed unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSpeakerState(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TencentMobileGaming.ITMGAudioCtrl obj = (TencentMobileGaming.ITMGAudioCtrl)ToLua.CheckObject<TencentMobileGaming.ITMGAudioCtrl>(L, 1);
			int o = obj.GetSpeakerState();
			LuaDLL.lua_pushinteger(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes only the object and pushes the int level reported by the audio object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMicLevel(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TencentMobileGaming.ITMGAudioCtrl obj = (TencentMobileGaming.ITMGAudioCtrl)ToLua.CheckObject<TencentMobileGaming.ITMGAudioCtrl>(L, 1);
			int o = obj.GetMicLevel();
			LuaDLL.lua_pushinteger(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes the object and a numeric volume; the int returned by SetMicVolume is pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetMicVolume(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TencentMobileGaming.ITMGAudioCtrl obj = (TencentMobileGaming.ITMGAudioCtrl)ToLua.CheckObject<TencentMobileGaming.ITMGAudioCtrl>(L, 1);
			// luaL_checknumber yields a double and the cast truncates toward zero, so 75.9 becomes
			// 75 and -0.5 becomes 0; non-numbers in slot 2 raise a type error.
			int volume = (int)LuaDLL.luaL_checknumber(L, 2);
			int o = obj.SetMicVolume(volume);
			LuaDLL.lua_pushinteger(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Integer getter matching SetMicVolume; pushes the current value as a Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMicVolume(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TencentMobileGaming.ITMGAudioCtrl obj = (TencentMobileGaming.ITMGAudioCtrl)ToLua.CheckObject<TencentMobileGaming.ITMGAudioCtrl>(L, 1);
			int o = obj.GetMicVolume();
			LuaDLL.lua_pushinteger(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes only the object and pushes the int level reported by the audio object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSpeakerLevel(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TencentMobileGaming.ITMGAudioCtrl obj = (TencentMobileGaming.ITMGAudioCtrl)ToLua.CheckObject<TencentMobileGaming.ITMGAudioCtrl>(L, 1);
			int o = obj.GetSpeakerLevel();
			LuaDLL.lua_pushinteger(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Same shape as SetMicVolume, targeting the speaker side.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetSpeakerVolume(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TencentMobileGaming.ITMGAudioCtrl obj = (TencentMobileGaming.ITMGAudioCtrl)ToLua.CheckObject<TencentMobileGaming.ITMGAudioCtrl>(L, 1);
			// Truncated toward zero like the mic volume: 30.7 arrives as 30.
			int volume = (int)LuaDLL.luaL_checknumber(L, 2);
			int o = obj.SetSpeakerVolume(volume);
			LuaDLL.lua_pushinteger(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Integer getter matching SetSpeakerVolume.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSpeakerVolume(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TencentMobileGaming.ITMGAudioCtrl obj = (TencentMobileGaming.ITMGAudioCtrl)ToLua.CheckObject<TencentMobileGaming.ITMGAudioCtrl>(L, 1);
			int o = obj.GetSpeakerVolume();
			LuaDLL.lua_pushinteger(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Boolean-in, integer-status-out wrapper.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EnableLoopBack(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TencentMobileGaming.ITMGAudioCtrl obj = (TencentMobileGaming.ITMGAudioCtrl)ToLua.CheckObject<TencentMobileGaming.ITMGAudioCtrl>(L, 1);
			bool arg = LuaDLL.luaL_checkboolean(L, 2);
			int o = obj.EnableLoopBack(arg);
			LuaDLL.lua_pushinteger(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes the object and a device string in slot 2 and pushes the int returned by
	/// AddAudioBlackList.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddAudioBlackList(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TencentMobileGaming.ITMGAudioCtrl obj = (TencentMobileGaming.ITMGAudioCtrl)ToLua.CheckObject<TencentMobileGaming.ITMGAudioCtrl>(L, 1);
			// ToLua.CheckString raises a Lua error when slot 2 does not hold a value it accepts as
			// a string.
			string device = ToLua.CheckString(L, 2);
			int o = obj.AddAudioBlackList(device);
			LuaDLL.lua_pushinteger(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Mirror of AddAudioBlackList, with the same string check on slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveAudioBlackList(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TencentMobileGaming.ITMGAudioCtrl obj = (TencentMobileGaming.ITMGAudioCtrl)ToLua.CheckObject<TencentMobileGaming.ITMGAudioCtrl>(L, 1);
			string device = ToLua.CheckString(L, 2);
			int o = obj.RemoveAudioBlackList(device);
			LuaDLL.lua_pushinteger(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Object-only call that pushes the int status from InitSpatializer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitSpatializer(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TencentMobileGaming.ITMGAudioCtrl obj = (TencentMobileGaming.ITMGAudioCtrl)ToLua.CheckObject<TencentMobileGaming.ITMGAudioCtrl>(L, 1);
			int o = obj.InitSpatializer();
			LuaDLL.lua_pushinteger(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// The one wrapper with three arguments: the object and two booleans.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EnableSpatializer(IntPtr L)
	{
		int result;
		try
		{
			// ctrl:EnableSpatializer(true, false) counts as 3 because self is included.
			ToLua.CheckArgsCount(L, 3);
			TencentMobileGaming.ITMGAudioCtrl obj = (TencentMobileGaming.ITMGAudioCtrl)ToLua.CheckObject<TencentMobileGaming.ITMGAudioCtrl>(L, 1);
			bool arg = LuaDLL.luaL_checkboolean(L, 2);
			// Both flags are read positionally, slot 2 first and slot 3 second, and passed in that
			// order; each must be a real Lua boolean.
			bool arg2 = LuaDLL.luaL_checkboolean(L, 3);
			int o = obj.EnableSpatializer(arg, arg2);
			LuaDLL.lua_pushinteger(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Boolean query; takes only the object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsEnableSpatializer(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TencentMobileGaming.ITMGAudioCtrl obj = (TencentMobileGaming.ITMGAudioCtrl)ToLua.CheckObject<TencentMobileGaming.ITMGAudioCtrl>(L, 1);
			bool o = obj.IsEnableSpatializer();
			LuaDLL.lua_pushboolean(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Static getter: no object argument is checked, because the value comes from a static field
	/// and not from an instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AUDIOROUTE_OTHERS(IntPtr L)
	{
		int result;
		try
		{
			// Reads the field at call time, so a value written earlier through
			// set_AUDIOROUTE_OTHERS is the one returned.
			LuaDLL.lua_pushinteger(L, TencentMobileGaming.ITMGAudioCtrl.AUDIOROUTE_OTHERS);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Static int getter built like get_AUDIOROUTE_OTHERS.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AUDIOROUTE_BUILDINRECIEVER(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushinteger(L, TencentMobileGaming.ITMGAudioCtrl.AUDIOROUTE_BUILDINRECIEVER);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Static int getter built like get_AUDIOROUTE_OTHERS.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AUDIOROUTE_SPEAKER(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushinteger(L, TencentMobileGaming.ITMGAudioCtrl.AUDIOROUTE_SPEAKER);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Static int getter built like get_AUDIOROUTE_OTHERS.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AUDIOROUTE_HEADPHONE(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushinteger(L, TencentMobileGaming.ITMGAudioCtrl.AUDIOROUTE_HEADPHONE);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Static int getter built like get_AUDIOROUTE_OTHERS.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AUDIOROUTE_BLUETOOTH(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushinteger(L, TencentMobileGaming.ITMGAudioCtrl.AUDIOROUTE_BLUETOOTH);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Has no try block and does not read the stack: it pushes a new EventObject tagged with the
	/// QAVAudioRouteChangeCallback delegate type, for Lua to combine with a handler before
	/// assigning back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OnAudioRouteChangeComplete(IntPtr L)
	{
		// A fresh EventObject is created on every read, so it holds no handler list; the handlers
		// live on the C# event itself.
		ToLua.Push(L, new EventObject(typeof(TencentMobileGaming.QAVAudioRouteChangeCallback)));
		return 1;
	}

	/// <summary>
	/// Static setter; the new value is taken from slot 2, after the table or object in slot 1, and
	/// returns 0 because nothing is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_AUDIOROUTE_OTHERS(IntPtr L)
	{
		int result;
		try
		{
			// Number truncated toward zero before being stored, so 2.9 is stored as 2.
			int aUDIOROUTE_OTHERS = (int)LuaDLL.luaL_checknumber(L, 2);
			TencentMobileGaming.ITMGAudioCtrl.AUDIOROUTE_OTHERS = aUDIOROUTE_OTHERS;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Static int setter built like set_AUDIOROUTE_OTHERS.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_AUDIOROUTE_BUILDINRECIEVER(IntPtr L)
	{
		int result;
		try
		{
			int aUDIOROUTE_BUILDINRECIEVER = (int)LuaDLL.luaL_checknumber(L, 2);
			TencentMobileGaming.ITMGAudioCtrl.AUDIOROUTE_BUILDINRECIEVER = aUDIOROUTE_BUILDINRECIEVER;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Static int setter built like set_AUDIOROUTE_OTHERS.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_AUDIOROUTE_SPEAKER(IntPtr L)
	{
		int result;
		try
		{
			int aUDIOROUTE_SPEAKER = (int)LuaDLL.luaL_checknumber(L, 2);
			TencentMobileGaming.ITMGAudioCtrl.AUDIOROUTE_SPEAKER = aUDIOROUTE_SPEAKER;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Static int setter built like set_AUDIOROUTE_OTHERS.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_AUDIOROUTE_HEADPHONE(IntPtr L)
	{
		int result;
		try
		{
			int aUDIOROUTE_HEADPHONE = (int)LuaDLL.luaL_checknumber(L, 2);
			TencentMobileGaming.ITMGAudioCtrl.AUDIOROUTE_HEADPHONE = aUDIOROUTE_HEADPHONE;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Static int setter built like set_AUDIOROUTE_OTHERS.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_AUDIOROUTE_BLUETOOTH(IntPtr L)
	{
		int result;
		try
		{
			int aUDIOROUTE_BLUETOOTH = (int)LuaDLL.luaL_checknumber(L, 2);
			TencentMobileGaming.ITMGAudioCtrl.AUDIOROUTE_BLUETOOTH = aUDIOROUTE_BLUETOOTH;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Handles assignment to the event: slot 1 is the instance whose event changes, and slot 2 must
	/// be an EventObject carrying the operation and the handler.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OnAudioRouteChangeComplete(IntPtr L)
	{
		int result;
		try
		{
			// Uses the non-generic CheckObject overload, but it enforces the same rule: slot 1
			// must be an ITMGAudioCtrl or a Lua error is raised.
			TencentMobileGaming.ITMGAudioCtrl obj = (TencentMobileGaming.ITMGAudioCtrl)ToLua.CheckObject(L, 1, typeof(TencentMobileGaming.ITMGAudioCtrl));
			EventObject eventObject = null;
			// Only userdata is accepted, so assigning a plain Lua function or nil directly to the
			// event takes the throw branch below.
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				eventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				// Raises the Lua error here and returns its result straight away, so the
				// add/remove code below never runs for non-userdata.
				return LuaDLL.luaL_throw(L, "The event 'TencentMobileGaming.ITMGAudioCtrl.OnAudioRouteChangeComplete' can only appear on the left hand side of += or -= when used outside of the type 'TencentMobileGaming.ITMGAudioCtrl'");
			}
			// Add subscribes and Sub unsubscribes; an EventObject with any other op falls through
			// both branches and leaves the event untouched.
			if (eventObject.op == EventOp.Add)
			{
				// If func is not a QAVAudioRouteChangeCallback the cast throws, and the catch
				// below reports it as a Lua error without changing the subscription.
				TencentMobileGaming.QAVAudioRouteChangeCallback oAudioRouteChangeComplete = (TencentMobileGaming.QAVAudioRouteChangeCallback)eventObject.func;
				obj.OnAudioRouteChangeComplete += oAudioRouteChangeComplete;
			}
			else if (eventObject.op == EventOp.Sub)
			{
				// Removal uses standard delegate equality, so only a handler matching one already
				// added is taken off; an unknown handler leaves the event unchanged.
				TencentMobileGaming.QAVAudioRouteChangeCallback oAudioRouteChangeComplete = (TencentMobileGaming.QAVAudioRouteChangeCallback)eventObject.func;
				obj.OnAudioRouteChangeComplete -= oAudioRouteChangeComplete;
			}
			// Assignment pushes nothing back to Lua, so zero results are returned.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
