/*
 * Bridges ShareSDK to Lua. LaunchInitialize creates the SDK instance that every other method uses.
 * The share methods build a ShareContent from string arguments and then share it directly, through
 * the content editor, by mail, or through a platform picker. Results arrive as JSON in _Callback,
 * which decodes them and hands them to the SDK's complete, error or cancel call. AddShareHandle
 * installs a handler that forwards each result to one Lua function.
 */
using UnityEngine;
using System.Collections;
using cn.sharesdk.unity3d;
using System;
using System.Text;
using LuaInterface;

public class ShareManager : Manager
{
    /// <summary>
    /// Null until LaunchInitialize runs, and every method below dereferences it.
    /// </summary>
    public ShareSDK ssdk;
    public delegate void EventHandler(int reqID, ResponseState state, PlatformType type, Hashtable data);

	public override void LaunchInitialize()
	{
		ssdk = new ShareSDK();
	}
    public void SetPlatformConfig(Hashtable configInfo)
    {
        ssdk.SetPlatformConfig(configInfo);
    }
    public void AddShareHandle(LuaFunction luaFunc)
    {
        // Assigns rather than adds, so only the most recent Lua function receives results.
        ssdk.shareHandler = (int reqID, ResponseState state, PlatformType type, Hashtable data) => {
            luaFunc.Call(reqID , state , type , data);
        };
    }
    

    /// <summary>
    /// FB分享    
    /// </summary>
    public void ShareFB(string SiteUrl,string PlayerID , string ShareType , PlatformType PlatformType)
    {
        UTF8Encoding utf8 = new UTF8Encoding();
        string str = utf8.GetString(utf8.GetBytes( PlayerID));
        ShareContent share = new ShareContent();
        // The player id is appended straight onto the site URL, with no separator.
        share.SetUrl ( SiteUrl + str);
        share.SetTitleUrl(SiteUrl + str);
        // ShareType is a numeric string; Convert.ToInt32 throws FormatException on other text and
        // returns 0 for null.
        share.SetShareType (Convert.ToInt32(ShareType));
        ssdk.ShareContent( PlatformType,share);
    }
    public bool IsFBClient()
    {
        if(ssdk.IsClientValid(PlatformType.Facebook))

        {
            return true;
        }
        return false;
    }
    public int Share_ShareContent(string Text  , string ImagePath , string Title , string Comment ,string SiteUrl ,string ShareType  , cn.sharesdk.unity3d.PlatformType PlatformType)
    {
        ShareContent share = new ShareContent();
        share.SetText(Text);
        share.SetImagePath(ImagePath);
        share.SetTitle(Title);
        share.SetComment(Comment);
        share.SetUrl(SiteUrl);
        share.SetTitleUrl(SiteUrl);
        share.SetShareType(System.Convert.ToInt32(ShareType));
        return ssdk.ShareContent(PlatformType, share);
    }
    public void Share_ShowShareContentEditor(string Text , string ImagePath , string Title , string Comment ,  string SiteUrl , string ShareType , PlatformType PlatformType)
    {
        ShareContent share = new ShareContent();
        share.SetText(Text);
        share.SetImagePath(ImagePath);
        share.SetTitle(Title);
        share.SetComment(Comment);
        share.SetUrl(SiteUrl);
        share.SetTitleUrl(SiteUrl);
        share.SetShareType(Convert.ToInt32(ShareType));
        ssdk.ShowShareContentEditor(PlatformType,share);
    }

    public void Share_Emailios(string Text , string Title , string SetRecipients , string ShareType)
    {
        ShareContent share = new ShareContent();

        share.SetText(Text);
        share.SetTitle(Title);
        share.SetRecipients(SetRecipients);
        share.SetShareType(Convert.ToInt32(ShareType));
        // The Mail-specific customization is set to this same content before sharing by mail.
        share.SetShareContentCustomize(PlatformType.Mail,share);
        ssdk.ShareContent(PlatformType.Mail,share);
    }

    public void Share_ShowPlatformList(string Text , string  ImagePath , string Title , string Comment , string SiteUrl , string ShareType)
    {
        ShareContent share = new ShareContent();
        share.SetText(Text);
        share.SetImagePath(ImagePath);
        share.SetTitle(Title);
        share.SetComment(Comment);
        share.SetTitleUrl(SiteUrl);
        share.SetUrl(SiteUrl);
        share.SetShareType(Convert.ToInt32(ShareType));
        PlatformType[] types={PlatformType.QQ,PlatformType.SinaWeibo,PlatformType.WeChat,PlatformType.WeChatMoments};
        // Shows a picker limited to these four platforms, with both position arguments set to 0.
        ssdk.ShowPlatformList(types, share, 0, 0);

    }
    /// <summary>
    /// Expects JSON with status, reqID, platform and action, plus a res object for statuses 1 and
    /// 2. Missing numbers convert to 0, and statuses other than 1, 2 and 3 are ignored.
    /// </summary>
    private void _Callback(string data)
    {
        if (data == null)
        {
            return;
        }

        Hashtable ht = (Hashtable)MiniJSON.jsonDecode(data);

        if (ht == null || ht.Count <= 0)
        {
            return;
        }

        int status = Convert.ToInt32(ht["status"]);
        int reqID = Convert.ToInt32(ht["reqID"]);
        PlatformType type = (PlatformType)Convert.ToInt32(ht["platform"]);
        int action = Convert.ToInt32(ht["action"]);
        switch (status)
        {
            case 1:
                Console.WriteLine(data);
                Hashtable res = (Hashtable)ht["res"];
                ssdk.OnComplete(reqID, type, action, res);
                break;
            case 2:
                Console.WriteLine(data);
                Hashtable content = (Hashtable)ht["res"];
                ssdk.OnError(reqID, type, action, content);
                break;
            case 3:
                ssdk.OnCancel(reqID, type, action);
                break;
        }
    }
    
}
