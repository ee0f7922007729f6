// Stand-in for the ShareSDK share content: holds exactly the fields set on it.
using System.Collections;

namespace cn.sharesdk.unity3d
{
	public class ShareContent
	{
		public Hashtable fields = new Hashtable();

		public void SetText(string text) { fields["text"] = text; }
		public void SetImagePath(string imagePath) { fields["imagePath"] = imagePath; }
		public void SetTitle(string title) { fields["title"] = title; }
		public void SetComment(string comment) { fields["comment"] = comment; }
		public void SetUrl(string url) { fields["url"] = url; }
		public void SetTitleUrl(string titleUrl) { fields["titleUrl"] = titleUrl; }
		public void SetShareType(int shareType) { fields["shareType"] = shareType; }
		public void SetRecipients(string recipients) { fields["recipients"] = recipients; }

		// Per-platform content, kept under "customize" as platform → ShareContent.
		public void SetShareContentCustomize(PlatformType platform, ShareContent content)
		{
			Hashtable customize = fields["customize"] as Hashtable;
			if (customize == null)
				fields["customize"] = customize = new Hashtable();
			customize[platform] = content;
		}
	}
}
