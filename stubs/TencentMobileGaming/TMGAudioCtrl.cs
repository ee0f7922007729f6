// Stand-in for the Tencent GME voice SDK's audio device: keeps the state the calls set and answers with the SDK's codes.
using System.Collections.Generic;

namespace TencentMobileGaming
{
	public class TMGAudioCtrl : ITMGAudioCtrl
	{
		public const int OK = 0;
		public const int ERR_FAILED = 1;
		// Level reported while the mic or speaker is on.
		public const int ActiveLevel = 50;

		public override event QAVAudioRouteChangeCallback OnAudioRouteChangeComplete;

		private bool captureDevice, playDevice, send, recv;
		private int micVolume = 100, speakerVolume = 100;
		private bool spatializerInited, spatializerEnabled;

		public bool Paused { get; private set; }
		public bool LoopBack { get; private set; }
		public HashSet<string> BlackList { get; } = new HashSet<string>();

		// The host changing the audio route.
		public void ChangeAudioRoute(int route)
		{
			if (OnAudioRouteChangeComplete != null)
				OnAudioRouteChangeComplete(route);
		}

		public override int PauseAudio() { Paused = true; return OK; }
		public override int ResumeAudio() { Paused = false; return OK; }

		public override int EnableAudioCaptureDevice(bool enable) { captureDevice = enable; return OK; }
		public override int EnableAudioPlayDevice(bool enable) { playDevice = enable; return OK; }
		public override bool IsAudioCaptureDeviceEnabled() { return captureDevice; }
		public override bool IsAudioPlayDeviceEnabled() { return playDevice; }
		public override int EnableAudioSend(bool enable) { send = enable; return OK; }
		public override int EnableAudioRecv(bool enable) { recv = enable; return OK; }
		public override bool IsAudioSendEnabled() { return send; }
		public override bool IsAudioRecvEnabled() { return recv; }

		public override int EnableMic(bool enable) { captureDevice = send = enable; return OK; }
		public override int GetMicState() { return captureDevice && send ? 1 : 0; }
		public override int EnableSpeaker(bool enable) { playDevice = recv = enable; return OK; }
		public override int GetSpeakerState() { return playDevice && recv ? 1 : 0; }

		/// <summary>
		/// The level is a fixed 50 whenever the mic is on and audio is not paused, where the GME
		/// SDK reports the measured input level.
		/// </summary>
		public override int GetMicLevel() { return GetMicState() == 1 && !Paused ? ActiveLevel : 0; }
		public override int GetSpeakerLevel() { return GetSpeakerState() == 1 && !Paused ? ActiveLevel : 0; }
		public override int SetMicVolume(int volume) { micVolume = volume; return OK; }
		public override int GetMicVolume() { return micVolume; }
		public override int SetSpeakerVolume(int volume) { speakerVolume = volume; return OK; }
		public override int GetSpeakerVolume() { return speakerVolume; }

		public override int EnableLoopBack(bool enable) { LoopBack = enable; return OK; }

		public override int AddAudioBlackList(string openId) { BlackList.Add(openId); return OK; }
		public override int RemoveAudioBlackList(string openId) { return BlackList.Remove(openId) ? OK : ERR_FAILED; }

		public override int InitSpatializer() { spatializerInited = true; return OK; }

		public override int EnableSpatializer(bool enable, bool applyTeam)
		{
			if (!spatializerInited)
				return ERR_FAILED;
			spatializerEnabled = enable;
			return OK;
		}

		public override bool IsEnableSpatializer() { return spatializerEnabled; }
	}
}
