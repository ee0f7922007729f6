// Stand-in for the Tencent GME voice SDK's audio control interface: the members its Lua wrap calls.
namespace TencentMobileGaming
{
	public abstract class ITMGAudioCtrl
	{
		public static int AUDIOROUTE_OTHERS = -1;
		public static int AUDIOROUTE_BUILDINRECIEVER = 0;
		public static int AUDIOROUTE_SPEAKER = 1;
		public static int AUDIOROUTE_HEADPHONE = 2;
		public static int AUDIOROUTE_BLUETOOTH = 3;

		public abstract event QAVAudioRouteChangeCallback OnAudioRouteChangeComplete;

		public abstract int PauseAudio();
		public abstract int ResumeAudio();
		public abstract int EnableAudioCaptureDevice(bool enable);
		public abstract int EnableAudioPlayDevice(bool enable);
		public abstract bool IsAudioCaptureDeviceEnabled();
		public abstract bool IsAudioPlayDeviceEnabled();
		public abstract int EnableAudioSend(bool enable);
		public abstract int EnableAudioRecv(bool enable);
		public abstract bool IsAudioSendEnabled();
		public abstract bool IsAudioRecvEnabled();
		public abstract int EnableMic(bool enable);
		public abstract int GetMicState();
		public abstract int EnableSpeaker(bool enable);
		public abstract int GetSpeakerState();
		public abstract int GetMicLevel();
		public abstract int SetMicVolume(int volume);
		public abstract int GetMicVolume();
		public abstract int GetSpeakerLevel();
		public abstract int SetSpeakerVolume(int volume);
		public abstract int GetSpeakerVolume();
		public abstract int EnableLoopBack(bool enable);
		public abstract int AddAudioBlackList(string openId);
		public abstract int RemoveAudioBlackList(string openId);
		public abstract int InitSpatializer();
		public abstract int EnableSpatializer(bool enable, bool applyTeam);
		public abstract bool IsEnableSpatializer();
	}
}
