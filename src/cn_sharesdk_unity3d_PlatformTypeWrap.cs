/*
 * Exposes the cn.sharesdk.unity3d.PlatformType enum to Lua through the LuaInterface binding layer.
 * Register opens an enum table on the given LuaState and binds each Lua field name to a read-only
 * getter that pushes one enum value. It also adds an IntToEnum function for turning plain numbers
 * into the enum, closes the table, and installs CheckType and Push as this enum's type-check and
 * push hooks. Each getter and IntToEnum is a LuaCSFunction that the Lua runtime calls with the raw
 * state pointer; each pushes exactly one value and returns 1. Five of the Lua names are aliases
 * that push the same value as another member.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static methods and no fields, so Register carries no state of its own from one call
/// to the next.
/// </summary>
public class cn_sharesdk_unity3d_PlatformTypeWrap
{
	/// <summary>
	/// The RegVar and RegFunction calls sit between BeginEnum and EndEnum, which bracket the table
	/// being filled; a new name has to be added inside that bracket and paired with a getter method
	/// of matching shape below.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(cn.sharesdk.unity3d.PlatformType));
		// Each RegVar passes null as the setter, so the field has a getter only; reading
		// PlatformType.Unknown from Lua runs get_Unknown. A Lua name that is not registered here
		// does not exist on the Lua side, even if the C# enum has that member.
		L.RegVar("Unknown", new LuaCSFunction(get_Unknown), null);
		L.RegVar("SinaWeibo", new LuaCSFunction(get_SinaWeibo), null);
		L.RegVar("TencentWeibo", new LuaCSFunction(get_TencentWeibo), null);
		L.RegVar("DouBan", new LuaCSFunction(get_DouBan), null);
		L.RegVar("QZone", new LuaCSFunction(get_QZone), null);
		L.RegVar("Renren", new LuaCSFunction(get_Renren), null);
		L.RegVar("Kaixin", new LuaCSFunction(get_Kaixin), null);
		L.RegVar("Pengyou", new LuaCSFunction(get_Pengyou), null);
		L.RegVar("Facebook", new LuaCSFunction(get_Facebook), null);
		L.RegVar("Twitter", new LuaCSFunction(get_Twitter), null);
		L.RegVar("Evernote", new LuaCSFunction(get_Evernote), null);
		L.RegVar("Foursquare", new LuaCSFunction(get_Foursquare), null);
		L.RegVar("GooglePlus", new LuaCSFunction(get_GooglePlus), null);
		L.RegVar("Instagram", new LuaCSFunction(get_Instagram), null);
		L.RegVar("LinkedIn", new LuaCSFunction(get_LinkedIn), null);
		L.RegVar("Tumblr", new LuaCSFunction(get_Tumblr), null);
		L.RegVar("Mail", new LuaCSFunction(get_Mail), null);
		L.RegVar("SMS", new LuaCSFunction(get_SMS), null);
		L.RegVar("Print", new LuaCSFunction(get_Print), null);
		L.RegVar("Copy", new LuaCSFunction(get_Copy), null);
		L.RegVar("WeChat", new LuaCSFunction(get_WeChat), null);
		L.RegVar("WeChatMoments", new LuaCSFunction(get_WeChatMoments), null);
		L.RegVar("QQ", new LuaCSFunction(get_QQ), null);
		L.RegVar("Instapaper", new LuaCSFunction(get_Instapaper), null);
		L.RegVar("Pocket", new LuaCSFunction(get_Pocket), null);
		L.RegVar("YouDaoNote", new LuaCSFunction(get_YouDaoNote), null);
		L.RegVar("Pinterest", new LuaCSFunction(get_Pinterest), null);
		L.RegVar("Flickr", new LuaCSFunction(get_Flickr), null);
		L.RegVar("Dropbox", new LuaCSFunction(get_Dropbox), null);
		L.RegVar("VKontakte", new LuaCSFunction(get_VKontakte), null);
		L.RegVar("WeChatFavorites", new LuaCSFunction(get_WeChatFavorites), null);
		L.RegVar("YiXinSession", new LuaCSFunction(get_YiXinSession), null);
		L.RegVar("YiXinTimeline", new LuaCSFunction(get_YiXinTimeline), null);
		L.RegVar("YiXinFav", new LuaCSFunction(get_YiXinFav), null);
		L.RegVar("MingDao", new LuaCSFunction(get_MingDao), null);
		L.RegVar("Line", new LuaCSFunction(get_Line), null);
		L.RegVar("WhatsApp", new LuaCSFunction(get_WhatsApp), null);
		L.RegVar("KakaoTalk", new LuaCSFunction(get_KakaoTalk), null);
		L.RegVar("KakaoStory", new LuaCSFunction(get_KakaoStory), null);
		L.RegVar("FacebookMessenger", new LuaCSFunction(get_FacebookMessenger), null);
		L.RegVar("Bluetooth", new LuaCSFunction(get_Bluetooth), null);
		L.RegVar("AliSocial", new LuaCSFunction(get_AliSocial), null);
		L.RegVar("AliSocialMoments", new LuaCSFunction(get_AliSocialMoments), null);
		L.RegVar("Dingding", new LuaCSFunction(get_Dingding), null);
		L.RegVar("Youtube", new LuaCSFunction(get_Youtube), null);
		L.RegVar("MeiPai", new LuaCSFunction(get_MeiPai), null);
		// From here on the names are aliases: the YixinPlatform, KakaoPlatform,
		// EvernoteInternational, WechatPlatform and QQPlatform getters push YiXinSession,
		// KakaoTalk, Evernote, WeChat and QQ, so each alias carries the same enum value as that
		// member.
		L.RegVar("YixinPlatform", new LuaCSFunction(get_YixinPlatform), null);
		L.RegVar("KakaoPlatform", new LuaCSFunction(get_KakaoPlatform), null);
		L.RegVar("EvernoteInternational", new LuaCSFunction(get_EvernoteInternational), null);
		L.RegVar("WechatPlatform", new LuaCSFunction(get_WechatPlatform), null);
		L.RegVar("QQPlatform", new LuaCSFunction(get_QQPlatform), null);
		// Registered with RegFunction rather than RegVar, so Lua calls it with an argument instead
		// of reading it as a field.
		L.RegFunction("IntToEnum", new LuaCSFunction(IntToEnum));
		L.EndEnum();
		// These are static slots on generic classes, one per enum type and not per LuaState, so
		// calling Register for a second state assigns the same two methods again.
		TypeTraits<cn.sharesdk.unity3d.PlatformType>.Check = CheckType;
		StackTraits<cn.sharesdk.unity3d.PlatformType>.Push = Push;
	}

	/// <summary>
	/// Hands the value to ToLua.Push; wrapping the call in this method gives StackTraits a delegate
	/// typed to PlatformType.
	/// </summary>
	private static void Push(IntPtr L, cn.sharesdk.unity3d.PlatformType arg)
	{
		ToLua.Push(L, arg);
	}

	/// <summary>
	/// Reports whether the Lua value at stack index pos is accepted as a PlatformType by passing
	/// this enum's Type to TypeChecker.CheckEnumType; pos uses Lua stack indexing, where 1 is the
	/// first argument.
	/// </summary>
	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(cn.sharesdk.unity3d.PlatformType), L, pos);
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as a target for native code calling through a
	/// LuaCSFunction pointer, which ahead-of-time compiled builds such as IL2CPP need for static
	/// callbacks; every getter below and IntToEnum carry it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Unknown(IntPtr L)
	{
		// Pushes the enum value onto the Lua stack; the returned 1 tells Lua how many results this
		// call left there. Every getter in this class follows the same push-then-return-1 shape.
		ToLua.Push(L, cn.sharesdk.unity3d.PlatformType.Unknown);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SinaWeibo(IntPtr L)
	{
		ToLua.Push(L, cn.sharesdk.unity3d.PlatformType.SinaWeibo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TencentWeibo(IntPtr L)
	{
		ToLua.Push(L, cn.sharesdk.unity3d.PlatformType.TencentWeibo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DouBan(IntPtr L)
	{
		ToLua.Push(L, cn.sharesdk.unity3d.PlatformType.DouBan);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_QZone(IntPtr L)
	{
		ToLua.Push(L, cn.sharesdk.unity3d.PlatformType.QZone);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Renren(IntPtr L)
	{
		ToLua.Push(L, cn.sharesdk.unity3d.PlatformType.Renren);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Kaixin(IntPtr L)
	{
		ToLua.Push(L, cn.sharesdk.unity3d.PlatformType.Kaixin);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Pengyou(IntPtr L)
	{
		ToLua.Push(L, cn.sharesdk.unity3d.PlatformType.Pengyou);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Facebook(IntPtr L)
	{
		ToLua.Push(L, cn.sharesdk.unity3d.PlatformType.Facebook);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Twitter(IntPtr L)
	{
		ToLua.Push(L, cn.sharesdk.unity3d.PlatformType.Twitter);
		return 1;
	}

	/// <summary>
	/// Evernote is also what the EvernoteInternational getter pushes, so both Lua names give this
	/// one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Evernote(IntPtr L)
	{
		ToLua.Push(L, cn.sharesdk.unity3d.PlatformType.Evernote);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Foursquare(IntPtr L)
	{
		ToLua.Push(L, cn.sharesdk.unity3d.PlatformType.Foursquare);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GooglePlus(IntPtr L)
	{
		ToLua.Push(L, cn.sharesdk.unity3d.PlatformType.GooglePlus);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Instagram(IntPtr L)
	{
		ToLua.Push(L, cn.sharesdk.unity3d.PlatformType.Instagram);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LinkedIn(IntPtr L)
	{
		ToLua.Push(L, cn.sharesdk.unity3d.PlatformType.LinkedIn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Tumblr(IntPtr L)
	{
		ToLua.Push(L, cn.sharesdk.unity3d.PlatformType.Tumblr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Mail(IntPtr L)
	{
		ToLua.Push(L, cn.sharesdk.unity3d.PlatformType.Mail);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SMS(IntPtr L)
	{
		ToLua.Push(L, cn.sharesdk.unity3d.PlatformType.SMS);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Print(IntPtr L)
	{
		ToLua.Push(L, cn.sharesdk.unity3d.PlatformType.Print);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Copy(IntPtr L)
	{
		ToLua.Push(L, cn.sharesdk.unity3d.PlatformType.Copy);
		return 1;
	}

	/// <summary>
	/// The WechatPlatform getter pushes this same WeChat value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_WeChat(IntPtr L)
	{
		ToLua.Push(L, cn.sharesdk.unity3d.PlatformType.WeChat);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_WeChatMoments(IntPtr L)
	{
		ToLua.Push(L, cn.sharesdk.unity3d.PlatformType.WeChatMoments);
		return 1;
	}

	/// <summary>
	/// The QQPlatform getter pushes this same QQ value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_QQ(IntPtr L)
	{
		ToLua.Push(L, cn.sharesdk.unity3d.PlatformType.QQ);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Instapaper(IntPtr L)
	{
		ToLua.Push(L, cn.sharesdk.unity3d.PlatformType.Instapaper);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Pocket(IntPtr L)
	{
		ToLua.Push(L, cn.sharesdk.unity3d.PlatformType.Pocket);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_YouDaoNote(IntPtr L)
	{
		ToLua.Push(L, cn.sharesdk.unity3d.PlatformType.YouDaoNote);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Pinterest(IntPtr L)
	{
		ToLua.Push(L, cn.sharesdk.unity3d.PlatformType.Pinterest);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Flickr(IntPtr L)
	{
		ToLua.Push(L, cn.sharesdk.unity3d.PlatformType.Flickr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Dropbox(IntPtr L)
	{
		ToLua.Push(L, cn.sharesdk.unity3d.PlatformType.Dropbox);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_VKontakte(IntPtr L)
	{
		ToLua.Push(L, cn.sharesdk.unity3d.PlatformType.VKontakte);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_WeChatFavorites(IntPtr L)
	{
		ToLua.Push(L, cn.sharesdk.unity3d.PlatformType.WeChatFavorites);
		return 1;
	}

	/// <summary>
	/// The YixinPlatform getter pushes this same YiXinSession value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_YiXinSession(IntPtr L)
	{
		ToLua.Push(L, cn.sharesdk.unity3d.PlatformType.YiXinSession);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_YiXinTimeline(IntPtr L)
	{
		ToLua.Push(L, cn.sharesdk.unity3d.PlatformType.YiXinTimeline);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_YiXinFav(IntPtr L)
	{
		ToLua.Push(L, cn.sharesdk.unity3d.PlatformType.YiXinFav);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MingDao(IntPtr L)
	{
		ToLua.Push(L, cn.sharesdk.unity3d.PlatformType.MingDao);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Line(IntPtr L)
	{
		ToLua.Push(L, cn.sharesdk.unity3d.PlatformType.Line);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_WhatsApp(IntPtr L)
	{
		ToLua.Push(L, cn.sharesdk.unity3d.PlatformType.WhatsApp);
		return 1;
	}

	/// <summary>
	/// The KakaoPlatform getter pushes this same KakaoTalk value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_KakaoTalk(IntPtr L)
	{
		ToLua.Push(L, cn.sharesdk.unity3d.PlatformType.KakaoTalk);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_KakaoStory(IntPtr L)
	{
		ToLua.Push(L, cn.sharesdk.unity3d.PlatformType.KakaoStory);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_FacebookMessenger(IntPtr L)
	{
		ToLua.Push(L, cn.sharesdk.unity3d.PlatformType.FacebookMessenger);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Bluetooth(IntPtr L)
	{
		ToLua.Push(L, cn.sharesdk.unity3d.PlatformType.Bluetooth);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AliSocial(IntPtr L)
	{
		ToLua.Push(L, cn.sharesdk.unity3d.PlatformType.AliSocial);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AliSocialMoments(IntPtr L)
	{
		ToLua.Push(L, cn.sharesdk.unity3d.PlatformType.AliSocialMoments);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Dingding(IntPtr L)
	{
		ToLua.Push(L, cn.sharesdk.unity3d.PlatformType.Dingding);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Youtube(IntPtr L)
	{
		ToLua.Push(L, cn.sharesdk.unity3d.PlatformType.Youtube);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MeiPai(IntPtr L)
	{
		ToLua.Push(L, cn.sharesdk.unity3d.PlatformType.MeiPai);
		return 1;
	}

	/// <summary>
	/// Pushes YiXinSession rather than a member of its own; YixinPlatform is only a Lua-side name
	/// for that value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_YixinPlatform(IntPtr L)
	{
		ToLua.Push(L, cn.sharesdk.unity3d.PlatformType.YiXinSession);
		return 1;
	}

	/// <summary>
	/// Pushes KakaoTalk; KakaoPlatform is only a Lua-side name for that value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_KakaoPlatform(IntPtr L)
	{
		ToLua.Push(L, cn.sharesdk.unity3d.PlatformType.KakaoTalk);
		return 1;
	}

	/// <summary>
	/// Pushes Evernote; EvernoteInternational is only a Lua-side name for that value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EvernoteInternational(IntPtr L)
	{
		ToLua.Push(L, cn.sharesdk.unity3d.PlatformType.Evernote);
		return 1;
	}

	/// <summary>
	/// Pushes WeChat; WechatPlatform is only a Lua-side name for that value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_WechatPlatform(IntPtr L)
	{
		ToLua.Push(L, cn.sharesdk.unity3d.PlatformType.WeChat);
		return 1;
	}

	/// <summary>
	/// Pushes QQ; QQPlatform is only a Lua-side name for that value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_QQPlatform(IntPtr L)
	{
		ToLua.Push(L, cn.sharesdk.unity3d.PlatformType.QQ);
		return 1;
	}

	/// <summary>
	/// Converts a Lua number into a PlatformType, for code that holds the numeric value instead of
	/// a named field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// lua_tonumber reads argument 1 as a double and gives 0 when it is neither a number nor a
		// numeric string, which then maps to the enum value 0. The cast to int truncates toward
		// zero, so 3.9 becomes 3 and -2.5 becomes -2.
		int arg = (int)(LuaDLL.lua_tonumber(L, 1));
		// Casting an int to an enum does not check that a member with that value exists, so any
		// int yields a PlatformType, named or not.
		cn.sharesdk.unity3d.PlatformType arg2 = (cn.sharesdk.unity3d.PlatformType)arg;
		// Pushes the converted value as the single result, matching the returned count of 1.
		ToLua.Push(L, arg2);
		return 1;
	}
}
