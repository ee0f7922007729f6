/*
 * Keeps a public static table that maps a delegate Type to a DelegateCreate function, which
 * produces a .NET Delegate from a LuaFunction, a LuaTable and a bool. Init is the setup entry
 * point and only forwards to Register. The static fields below each hold one delegate, with one
 * field per delegate type, taken from DOTween, UnityEngine, UnityEngine.UI, ShareSDK and the
 * TencentMobileGaming namespace.
 */
using DG.Tweening;
using DG.Tweening.Core;
using LuaInterface;
using System;
using System.Collections.Generic;
using TencentMobileGaming;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public partial class DelegateFactory
{
	/// <summary>
	/// Every table entry has this shape: it takes the Lua function, a LuaTable and a flag, and
	/// returns the base Delegate type, so the result must be cast to the concrete delegate type
	/// that was looked up.
	/// </summary>
	public delegate Delegate DelegateCreate(LuaFunction func, LuaTable self, bool flag);

	/// <summary>
	/// Keyed by the target delegate Type. Dictionary allows one entry per key, so Add with a type
	/// already present throws, while the indexer replaces the existing creator.
	/// </summary>
	public static Dictionary<Type, DelegateCreate> dict = new Dictionary<Type, DelegateCreate>();

	/// <summary>
	/// One shared instance, created by the static initializer the first time the class is used.
	/// </summary>
	static DelegateFactory factory = new DelegateFactory();

	/// <summary>
	/// Does no work of its own and only calls Register.
	/// </summary>
	public static void Init()
	{
		DelegateFactory.Register();
	}

	/// <summary>
	/// No field in this block is given an initializer, so each one starts as null.
	/// </summary>
	private static TweenCallback tweenCallback;

	/// <summary>
	/// DOTween reads a tweened value through a DOGetter and writes the new value back through the
	/// matching DOSetter, so these fields come in getter and setter pairs, with one pair per value
	/// type.
	/// </summary>
	private static DOGetter<float> floatGetter;

	private static DOSetter<float> floatSetter;

	private static DOGetter<double> doubleGetter;

	private static DOSetter<double> doubleSetter;

	private static DOGetter<int> intGetter;

	private static DOSetter<int> intSetter;

	private static DOGetter<uint> uintGetter;

	private static DOSetter<uint> uintSetter;

	private static DOGetter<long> longGetter;

	private static DOSetter<long> longSetter;

	private static DOGetter<ulong> ulongGetter;

	private static DOSetter<ulong> ulongSetter;

	private static DOGetter<string> stringGetter;

	private static DOSetter<string> stringSetter;

	private static DOGetter<Vector2> vector2Getter;

	private static DOSetter<Vector2> vector2Setter;

	private static DOGetter<Vector3> vector3Getter;

	private static DOSetter<Vector3> vector3Setter;

	private static DOGetter<Vector4> vector4Getter;

	private static DOSetter<Vector4> vector4Setter;

	private static DOGetter<Quaternion> quaternionGetter;

	private static DOSetter<Quaternion> quaternionSetter;

	private static DOGetter<Color> colorGetter;

	private static DOSetter<Color> colorSetter;

	private static DOGetter<Rect> rectGetter;

	private static DOSetter<Rect> rectSetter;

	private static DOGetter<RectOffset> rectOffsetGetter;

	private static DOSetter<RectOffset> rectOffsetSetter;

	private static RectTransform.ReapplyDrivenProperties reapplyDrivenProperties;

	private static Camera.CameraCallback cameraCallback;

	private static AudioClip.PCMReaderCallback pcmReaderCallback;

	private static AudioClip.PCMSetPositionCallback pcmSetPositionCallback;

	private static UnityEngine.Events.UnityAction unityAction;

	private static Action<AsyncOperation> asyncOperationAction;

	private static Font.FontTextureRebuildCallback fontTextureRebuildCallback;

	private static Action<Font> fontAction;

	private static Callback callback;

	private static Action action;

	private static EventTriggerListener.VoidDelegate voidDelegate;

	private static EventTriggerListener.VectorDelegate vectorDelegate;

	private static Callback<bool> boolCallback;

	private static Action<NotiData> notiDataAction;

	private static Action<UnityEngine.Object[]> objectArrayAction;

	private static Gesture.EventHandler gestureEventHandler;

	private static InputField.OnValidateInput onValidateInput;

	private static Canvas.WillRenderCanvases willRenderCanvases;

	private static EmojiText.VoidOnHrefClick hrefClick;

	private static cn.sharesdk.unity3d.ShareSDK.EventHandler shareEventHandler;

	private static Application.LowMemoryCallback lowMemoryCallback;

	private static Application.AdvertisingIdentifierCallback advertisingIdentifierCallback;

	private static Application.LogCallback logCallback;

	/// <summary>
	/// Delegate types from the TencentMobileGaming namespace, covering entering, leaving and
	/// disconnecting from a room, audio route changes, and completion of voice file record, upload,
	/// download, playback and speech-to-text.
	/// </summary>
	private static QAVEnterRoomComplete enterRoomComplete;

	private static QAVExitRoomComplete exitRoomComplete;

	private static QAVRoomDisconnect roomDisconnect;

	private static QAVEndpointsUpdateInfo endpointsUpdateInfo;

	private static QAVOnRoomTypeChangedEvent roomTypeChangedEvent;

	private static QAVAudioRouteChangeCallback audioRouteChangeCallback;

	private static QAVRecordFileCompleteCallback recordFileCompleteCallback;

	private static QAVUploadFileCompleteCallback uploadFileCompleteCallback;

	private static QAVDownloadFileCompleteCallback downloadFileCompleteCallback;

	private static QAVPlayFileCompleteCallback playFileCompleteCallback;

	private static QAVSpeechToTextCallback speechToTextCallback;
}
