// Stand-in for the Tencent GME voice SDK's callback delegates.
namespace TencentMobileGaming
{
	public delegate void QAVEnterRoomComplete(int result, string error_info);
	public delegate void QAVExitRoomComplete();
	public delegate void QAVRoomDisconnect(int result, string error_info);
	public delegate void QAVEndpointsUpdateInfo(int eventID, int count, string[] openIdList);
	public delegate void QAVOnRoomTypeChangedEvent(int roomtype);
	public delegate void QAVAudioRouteChangeCallback(int code);
	public delegate void QAVRecordFileCompleteCallback(int code, string filepath);
	public delegate void QAVUploadFileCompleteCallback(int code, string filepath, string fileid);
	public delegate void QAVDownloadFileCompleteCallback(int code, string filepath, string fileid);
	public delegate void QAVPlayFileCompleteCallback(int code, string filepath);
	public delegate void QAVSpeechToTextCallback(int code, string fileid, string result);
}
