// Stand-in for the ShareSDK sharing service: keeps each request it would send to the native SDK; no client app is installed.
using System.Collections;
using System.Collections.Generic;

namespace cn.sharesdk.unity3d
{
	/// <summary>
	/// Unlike ShareSDK, whose check reports whether the platform's client app is installed on the
	/// device, this stub gives a fixed false for every platform.
	/// </summary>
	public class ShareSDK
	{
		public delegate void EventHandler(int reqID, ResponseState state, PlatformType type, Hashtable data);

		// One request handed to the native side.
		public class Request
		{
			public int reqID;
			public string kind;
			public PlatformType[] platforms;
			public ShareContent content;
		}

		public EventHandler shareHandler;
		public Hashtable platformConfig;
		public List<Request> sent = new List<Request>();
		private int lastReqID;

		public void SetPlatformConfig(Hashtable configInfo)
		{
			platformConfig = configInfo;
		}

		public int ShareContent(PlatformType type, ShareContent content)
		{
			return Send("ShareContent", new PlatformType[] { type }, content);
		}

		public int ShowShareContentEditor(PlatformType type, ShareContent content)
		{
			return Send("ShowShareContentEditor", new PlatformType[] { type }, content);
		}

		public int ShowPlatformList(PlatformType[] platforms, ShareContent content, int x, int y)
		{
			return Send("ShowPlatformList", platforms, content);
		}

		public bool IsClientValid(PlatformType type)
		{
			return false;
		}

		public void OnComplete(int reqID, PlatformType type, int action, Hashtable res)
		{
			if (shareHandler != null)
				shareHandler(reqID, ResponseState.Success, type, res);
		}

		public void OnError(int reqID, PlatformType type, int action, Hashtable throwable)
		{
			if (shareHandler != null)
				shareHandler(reqID, ResponseState.Fail, type, throwable);
		}

		public void OnCancel(int reqID, PlatformType type, int action)
		{
			if (shareHandler != null)
				shareHandler(reqID, ResponseState.Cancel, type, null);
		}

		private int Send(string kind, PlatformType[] platforms, ShareContent content)
		{
			Request request = new Request { reqID = ++lastReqID, kind = kind, platforms = platforms, content = content };
			sent.Add(request);
			return request.reqID;
		}
	}
}
