// Stand-in for the ShareSDK response states passed to the share handler.
namespace cn.sharesdk.unity3d
{
	public enum ResponseState
	{
		Begin = 0,
		Success = 1,
		Fail = 2,
		Cancel = 3
	}
}
