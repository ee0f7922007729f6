/*
 * Checks ShareManager's bridge between the share SDK and Lua. StartWithLuaHandler boots the sample
 * and registers a Lua onShare that appends each result to a global results table, which Result and
 * Count read back. Outgoing requests are inspected through the SDK object's sent list. Responses
 * are injected by sending JSON to the _Callback message.
 */
using System;
using System.Collections;
using System.Linq;
using cn.sharesdk.unity3d;
using LuaFramework;
using LuaInterface;
using Xunit;

public class ShareTests {
    // Starts the player; Lua's onShare keeps each result in `results`.
    static ShareManager StartWithLuaHandler() {
        LuaState lua = TestApp.StartSample();
        lua.DoString("results = {} function onShare(id, state, platform, data) results[#results + 1] = {id, state, platform, data} end");
        ShareManager share = ProjectManager.Instance.GetComponent<ShareManager>();
        share.AddShareHandle(lua.GetFunction("onShare"));
        return share;
    }

    static object[] Result(int i) {
        // Returns the four stored fields of result i, counted from 1. Lua numbers come back as
        // double, which is why Count casts and the expected ids are 1.0, 2.0 and 3.0.
        return LuaHelper.GetLuaManager().lua.DoString("local r = results[" + i + "] return r[1], r[2], r[3], r[4]");
    }

    static double Count() {
        return (double)LuaHelper.GetLuaManager().lua.DoString("return #results")[0];
    }

    [Fact]
    public void SharesFromCSharpAndEachResultReachesTheLuaHandler() {
        ShareManager share = StartWithLuaHandler();
        Assert.Equal(1, share.Share_ShareContent("hi", "/a.png", "T", "C", "http://site/", "2", PlatformType.QQ));
        ShareSDK.Request sent = Assert.Single(share.ssdk.sent);
        Assert.Equal("ShareContent", sent.kind);
        Assert.Equal(new[] { PlatformType.QQ }, sent.platforms);
        // Fields are sorted ordinally and joined, so the comparison doesn't depend on Hashtable
        // order; the one URL argument fills both titleUrl and url.
        Assert.Equal("comment=C imagePath=/a.png shareType=2 text=hi title=T titleUrl=http://site/ url=http://site/",
            string.Join(" ", sent.content.fields.Keys.Cast<string>().OrderBy(k => k, StringComparer.Ordinal).Select(k => k + "=" + sent.content.fields[k])));

        // Statuses 1, 2 and 3 arrive as Success, Fail and Cancel, and the numeric platform becomes
        // a PlatformType, 24 being QQ here.
        share.gameObject.SendMessage("_Callback", "{\"status\":1,\"reqID\":1,\"platform\":24,\"action\":9,\"res\":{\"id\":\"p7\"}}");
        share.gameObject.SendMessage("_Callback", "{\"status\":2,\"reqID\":2,\"platform\":10,\"action\":9,\"res\":{\"error\":\"denied\"}}");
        share.gameObject.SendMessage("_Callback", "{\"status\":3,\"reqID\":3,\"platform\":22,\"action\":9}");
        Assert.Equal(3, Count());
        object[] r = Result(1);
        Assert.Equal(new object[] { 1.0, ResponseState.Success, PlatformType.QQ }, r.Take(3));
        // The res object reaches Lua as a Hashtable.
        Assert.Equal("p7", ((Hashtable)r[3])["id"]);
        r = Result(2);
        Assert.Equal(new object[] { 2.0, ResponseState.Fail, PlatformType.Facebook }, r.Take(3));
        Assert.Equal("denied", ((Hashtable)r[3])["error"]);
        // Without res, the fourth value is null.
        Assert.Equal(new object[] { 3.0, ResponseState.Cancel, PlatformType.WeChat, null }, Result(3));
    }

    [Fact]
    public void OtherStatusesEmptyTextAndNullAreIgnoredAndANonNumberShareTypeThrows() {
        ShareManager share = StartWithLuaHandler();
        // An unknown status, an object with no fields, empty text and null must neither reach Lua
        // nor log an exception.
        foreach (string json in new[] { "{\"status\":4,\"reqID\":1,\"platform\":24}", "{}", "", null })
            share.gameObject.SendMessage("_Callback", json);
        Assert.Equal(0, Count());
        Assert.False(TestApp.Logged("Exception"));
        // ShareFB throws before sending, so ssdk.sent stays empty.
        Assert.Throws<FormatException>(() => share.ShareFB("http://site/", "p1", "fb", PlatformType.Facebook));
        Assert.Empty(share.ssdk.sent);
    }

    [Fact]
    public void LuaReadsPlatformTypesByNameAndFromNumbers() {
        TestApp.StartSample();
        // Alias names such as QQPlatform resolve to the same enum value, and IntToEnum converts a
        // number; the rest show which member each alias maps to.
        object[] r = LuaHelper.GetLuaManager().lua.DoString(@"local P = cn.sharesdk.unity3d.PlatformType
            return P.QQPlatform == P.QQ, P.IntToEnum(24) == P.QQ, P.MeiPai, P.YixinPlatform, P.KakaoPlatform, P.EvernoteInternational, P.WechatPlatform");
        Assert.Equal(new object[] { true, true, PlatformType.MeiPai, PlatformType.YiXinSession, PlatformType.KakaoTalk, PlatformType.Evernote, PlatformType.WeChat }, r);
    }
}
