/*
 * Builds the lookup tables that map each supported delegate type to the factory methods that
 * create, check and push it. Register empties and refills dict, which is keyed by System.Type,
 * then hands the same delegate types to three generic per-type holders: DelegateTraits<T> gets a
 * DelegateCreate, TypeTraits<T> gets a Func<IntPtr, int, bool> check, and StackTraits<T> gets an
 * Action<IntPtr, T> push. The four blocks list the same 63 delegate types in the same order, and
 * each type's factory methods share one name stem. When a type is added or removed, all four
 * blocks must change together. The using brings IntPtr, Func and Action into scope unqualified.
 */
using System;

public partial class DelegateFactory
{
	/// <summary>
	/// Takes no arguments and returns nothing. Its whole effect is on shared static state: dict and
	/// the static members of the three traits generics. A registered type can then be reached in
	/// two ways, by a runtime Type object through dict or by a generic type argument through the
	/// traits. Both ways lead to the same factory method for that type. Calling it again rebuilds
	/// dict from empty and gives each traits holder newly created delegates.
	/// </summary>
	public static void Register()
	{
		// Clearing first makes Register repeatable. Without it, a second call would Add keys that
		// are already present from the first call. The table always ends with exactly the entries
		// listed below, and any entry put into dict elsewhere before this call is dropped.
		dict.Clear();
		// Keys come from typeof, so this table serves callers that hold only a runtime Type, not a
		// compile-time type argument. TweenCallback is DOTween's parameterless callback. Each new
		// DelegateCreate(...) is checked against the factory method's signature at compile time,
		// so renaming or re-signing a factory method breaks the build on this line.
		dict.Add(typeof(DG.Tweening.TweenCallback), new DelegateFactory.DelegateCreate(factory.DG_Tweening_TweenCallback));
		// From here to the RectOffset setter, DOTween's getter and setter delegates come in pairs,
		// one pair per value type. DOGetter<T> returns a T and DOSetter<T> takes one. Each closed
		// generic type is its own key, so a T that is not listed has no entry, even though the
		// generic definition is shared.
		dict.Add(typeof(DG.Tweening.Core.DOGetter<float>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_float));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<float>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_float));
		// typeof(DOGetter<double>) and typeof(DOGetter<float>) are unequal Type objects. The float
		// entries above therefore give no cover for double values, and the reverse is also true.
		dict.Add(typeof(DG.Tweening.Core.DOGetter<double>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_double));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<double>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_double));
		dict.Add(typeof(DG.Tweening.Core.DOGetter<int>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_int));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<int>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_int));
		// Signed and unsigned widths are listed separately, int then uint and long then ulong, for
		// the same reason. Each instantiation is a distinct key with a factory method named for
		// exactly that T.
		dict.Add(typeof(DG.Tweening.Core.DOGetter<uint>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_uint));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<uint>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_uint));
		dict.Add(typeof(DG.Tweening.Core.DOGetter<long>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_long));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<long>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_long));
		dict.Add(typeof(DG.Tweening.Core.DOGetter<ulong>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_ulong));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<ulong>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_ulong));
		// string is the only reference type among the first seven type arguments. It still gets
		// its own closed-type key, just like the numeric ones.
		dict.Add(typeof(DG.Tweening.Core.DOGetter<string>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_string));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<string>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_string));
		// Vector2 through Rect are Unity structs. A DOGetter over one of them returns the value by
		// copy, so changing the returned value leaves the source untouched. Writes have to go
		// through the matching DOSetter entry.
		dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector2>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector2));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector2>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector2));
		dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector3>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector3));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector3>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector3));
		dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector4>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector4));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector4>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector4));
		dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Quaternion));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Quaternion));
		dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Color>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Color));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Color>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Color));
		dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Rect>), new DelegateFactory.DelegateCreate( factory.DG_Tweening_Core_DOGetter_UnityEngine_Rect));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Rect>), new DelegateFactory.DelegateCreate( factory.DG_Tweening_Core_DOSetter_UnityEngine_Rect));
		// RectOffset closes the DOTween pairs. It is a Unity class rather than a struct, so its
		// getter hands back a reference to an object, unlike the struct getters above.
		dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_RectOffset));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>), new DelegateFactory.DelegateCreate( factory.DG_Tweening_Core_DOSetter_UnityEngine_RectOffset));
		// Engine delegate types start here. Each needs its own key because .NET delegate types
		// with matching signatures still cannot be converted into one another.
		dict.Add(typeof(UnityEngine.RectTransform.ReapplyDrivenProperties), new DelegateFactory.DelegateCreate(factory.UnityEngine_RectTransform_ReapplyDrivenProperties));
		// CameraCallback takes the Camera as its only argument. Like the other engine delegates,
		// it is reached by typeof through its outer type.
		dict.Add(typeof(UnityEngine.Camera.CameraCallback), new DelegateFactory.DelegateCreate(factory.UnityEngine_Camera_CameraCallback));
		// PCMReaderCallback receives a float[] of samples to fill, and PCMSetPositionCallback, on
		// the next line, receives an int position. These two keys therefore carry array and
		// integer arguments rather than objects.
		dict.Add(typeof(UnityEngine.AudioClip.PCMReaderCallback), new DelegateFactory.DelegateCreate(factory.UnityEngine_AudioClip_PCMReaderCallback));
		dict.Add(typeof(UnityEngine.AudioClip.PCMSetPositionCallback), new DelegateFactory.DelegateCreate(factory.UnityEngine_AudioClip_PCMSetPositionCallback));
		// UnityAction takes no arguments, and neither does System.Action a few lines down. Both
		// keys are still needed, because a Type lookup for one never matches the other.
		dict.Add(typeof(UnityEngine.Events.UnityAction), new DelegateFactory.DelegateCreate(factory.UnityEngine_Events_UnityAction));
		// This is a closed System.Action<T>. Together with Action<Font>, Action<NotiData> and
		// Action<Object[]> further down, each type argument gets its own registration rather than
		// one entry for Action<> as a whole.
		dict.Add(typeof(System.Action<UnityEngine.AsyncOperation>), new DelegateFactory.DelegateCreate(factory.System_Action_UnityEngine_AsyncOperation));
		dict.Add(typeof(UnityEngine.Font.FontTextureRebuildCallback), new DelegateFactory.DelegateCreate(factory.UnityEngine_Font_FontTextureRebuildCallback));
		// Action<Font> and FontTextureRebuildCallback on the line above are different delegate
		// types. Each needs its own entry.
		dict.Add(typeof(System.Action<UnityEngine.Font>), new DelegateFactory.DelegateCreate(factory.System_Action_UnityEngine_Font));
		// Callback here and Callback<bool> four lines down are a non-generic type and a generic
		// type that share a name. typeof gives a different key for each, and each has its own
		// factory method, Callback and Callback_bool.
		dict.Add(typeof(Callback), new DelegateFactory.DelegateCreate(factory.Callback));
		dict.Add(typeof(System.Action), new DelegateFactory.DelegateCreate(factory.System_Action));
		// Both EventTriggerListener delegates are nested types. typeof names them through their
		// outer class, and their factory method names keep that outer name as a prefix.
		dict.Add(typeof(EventTriggerListener.VoidDelegate), new DelegateFactory.DelegateCreate(factory.EventTriggerListener_VoidDelegate));
		dict.Add(typeof(EventTriggerListener.VectorDelegate), new DelegateFactory.DelegateCreate(factory.EventTriggerListener_VectorDelegate));
		dict.Add(typeof(Callback<bool>), new DelegateFactory.DelegateCreate(factory.Callback_bool));
		// Action<NotiData> is a closed generic over a project type. It is registered like the
		// engine ones, with the type argument written into the factory method name.
		dict.Add(typeof(System.Action<NotiData>), new DelegateFactory.DelegateCreate(factory.System_Action_NotiData));
		// The type argument here is an array, UnityEngine.Object[]. Action<UnityEngine.Object>
		// would be a different key and would not find this entry. The factory method is spelled
		// System_Action_UnityEngine_Objects.
		dict.Add(typeof(System.Action<UnityEngine.Object[]>), new DelegateFactory.DelegateCreate(factory.System_Action_UnityEngine_Objects));
		// This EventHandler and the EventHandler key four lines down share a simple name but are
		// different nested types. They use separate keys and separate factory methods.
		dict.Add(typeof(Gesture.EventHandler), new DelegateFactory.DelegateCreate(factory.Gesture_EventHandler));
		// OnValidateInput is the only engine delegate in this block that returns a value. It
		// returns a char, given the text, the character index and the added character. Any
		// delegate created for this key must therefore return a char.
		dict.Add(typeof(UnityEngine.UI.InputField.OnValidateInput), new DelegateFactory.DelegateCreate(factory.UnityEngine_UI_InputField_OnValidateInput));
		dict.Add(typeof(UnityEngine.Canvas.WillRenderCanvases), new DelegateFactory.DelegateCreate(factory.UnityEngine_Canvas_WillRenderCanvases));
		// EmojiText.VoidOnHrefClick is a nested project delegate. Its factory method name keeps
		// the outer class as a prefix, the same as the EventTriggerListener ones.
		dict.Add(typeof(EmojiText.VoidOnHrefClick), new DelegateFactory.DelegateCreate(factory.EmojiText_VoidOnHrefClick));
		dict.Add(typeof(cn.sharesdk.unity3d.ShareSDK.EventHandler), new DelegateFactory.DelegateCreate(factory.cn_sharesdk_unity3d_ShareSDK_EventHandler));
		// The three Application callbacks are nested in UnityEngine.Application. LogCallback, the
		// last of them, takes the message, the stack trace and a LogType, so its key covers
		// three-argument log hooks.
		dict.Add(typeof(UnityEngine.Application.LowMemoryCallback), new DelegateFactory.DelegateCreate(factory.UnityEngine_Application_LowMemoryCallback));
		dict.Add(typeof(UnityEngine.Application.AdvertisingIdentifierCallback), new DelegateFactory.DelegateCreate(factory.UnityEngine_Application_AdvertisingIdentifierCallback));
		dict.Add(typeof(UnityEngine.Application.LogCallback), new DelegateFactory.DelegateCreate(factory.UnityEngine_Application_LogCallback));
		// The last eleven registrations are the QAV delegates: room events first, then the file,
		// playback and speech callbacks. They appear in the same order in all four blocks.
		dict.Add(typeof(TencentMobileGaming.QAVEnterRoomComplete), new DelegateFactory.DelegateCreate(factory.TencentMobileGaming_QAVEnterRoomComplete));
		dict.Add(typeof(TencentMobileGaming.QAVExitRoomComplete), new DelegateFactory.DelegateCreate(factory.TencentMobileGaming_QAVExitRoomComplete));
		dict.Add(typeof(TencentMobileGaming.QAVRoomDisconnect), new DelegateFactory.DelegateCreate(factory.TencentMobileGaming_QAVRoomDisconnect));
		dict.Add(typeof(TencentMobileGaming.QAVEndpointsUpdateInfo), new DelegateFactory.DelegateCreate(factory.TencentMobileGaming_QAVEndpointsUpdateInfo));
		dict.Add(typeof(TencentMobileGaming.QAVOnRoomTypeChangedEvent), new DelegateFactory.DelegateCreate(factory.TencentMobileGaming_QAVOnRoomTypeChangedEvent));
		dict.Add(typeof(TencentMobileGaming.QAVAudioRouteChangeCallback), new DelegateFactory.DelegateCreate(factory.TencentMobileGaming_QAVAudioRouteChangeCallback));
		dict.Add(typeof(TencentMobileGaming.QAVRecordFileCompleteCallback), new DelegateFactory.DelegateCreate(factory.TencentMobileGaming_QAVRecordFileCompleteCallback));
		dict.Add(typeof(TencentMobileGaming.QAVUploadFileCompleteCallback), new DelegateFactory.DelegateCreate(factory.TencentMobileGaming_QAVUploadFileCompleteCallback));
		dict.Add(typeof(TencentMobileGaming.QAVDownloadFileCompleteCallback), new DelegateFactory.DelegateCreate(factory.TencentMobileGaming_QAVDownloadFileCompleteCallback));
		dict.Add(typeof(TencentMobileGaming.QAVPlayFileCompleteCallback), new DelegateFactory.DelegateCreate(factory.TencentMobileGaming_QAVPlayFileCompleteCallback));
		// This is the last dict entry. No key repeats in this block, so dict now holds 63 entries,
		// one for each delegate type registered in the traits blocks below.
		dict.Add(typeof(TencentMobileGaming.QAVSpeechToTextCallback), new DelegateFactory.DelegateCreate(factory.TencentMobileGaming_QAVSpeechToTextCallback));
		// This is the second pass over the same 63 types in the same order, this time through
		// DelegateTraits<T>. Code that knows the delegate type as a generic argument can reach its
		// creator without a Type object. Each Init gets a new DelegateCreate bound to the same
		// factory method that dict received, so the two paths agree.
		LuaInterface.DelegateTraits<DG.Tweening.TweenCallback>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_TweenCallback));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<float>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_float));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<float>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_float));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<double>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_double));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<double>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_double));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<int>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_int));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<int>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_int));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<uint>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_uint));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<uint>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_uint));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<long>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_long));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<long>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_long));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<ulong>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_ulong));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<ulong>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_ulong));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<string>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_string));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<string>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_string));
		// The struct getters and setters follow the primitive ones here, in the same order as in
		// dict. Keeping the lists aligned line for line makes a missing or mismatched type
		// visible.
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector2>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector2));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector2>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector2));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector3));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector3));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector4>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector4));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector4>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector4));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Quaternion));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Quaternion));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Color>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Color));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Color>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Color));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Rect));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Rect));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_RectOffset));
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_RectOffset));
		// Engine delegates start at the same position as in dict. Each Init is passed the same
		// method that the dict key for that type uses.
		LuaInterface.DelegateTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Init(new DelegateFactory.DelegateCreate(factory.UnityEngine_RectTransform_ReapplyDrivenProperties));
		LuaInterface.DelegateTraits<UnityEngine.Camera.CameraCallback>.Init(new DelegateFactory.DelegateCreate(factory.UnityEngine_Camera_CameraCallback));
		LuaInterface.DelegateTraits<UnityEngine.AudioClip.PCMReaderCallback>.Init(new DelegateFactory.DelegateCreate(factory.UnityEngine_AudioClip_PCMReaderCallback));
		LuaInterface.DelegateTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Init(new DelegateFactory.DelegateCreate(factory.UnityEngine_AudioClip_PCMSetPositionCallback));
		LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction>.Init(new DelegateFactory.DelegateCreate(factory.UnityEngine_Events_UnityAction));
		LuaInterface.DelegateTraits<System.Action<UnityEngine.AsyncOperation>>.Init(new DelegateFactory.DelegateCreate(factory.System_Action_UnityEngine_AsyncOperation));
		LuaInterface.DelegateTraits<UnityEngine.Font.FontTextureRebuildCallback>.Init(new DelegateFactory.DelegateCreate(factory.UnityEngine_Font_FontTextureRebuildCallback));
		LuaInterface.DelegateTraits<System.Action<UnityEngine.Font>>.Init(new DelegateFactory.DelegateCreate(factory.System_Action_UnityEngine_Font));
		// Callback and System.Action again get separate Init calls. DelegateTraits<Callback> and
		// DelegateTraits<System.Action> are different closed generic classes, each with its own
		// static members.
		LuaInterface.DelegateTraits<Callback>.Init(new DelegateFactory.DelegateCreate(factory.Callback));
		LuaInterface.DelegateTraits<System.Action>.Init(new DelegateFactory.DelegateCreate(factory.System_Action));
		LuaInterface.DelegateTraits<EventTriggerListener.VoidDelegate>.Init(new DelegateFactory.DelegateCreate(factory.EventTriggerListener_VoidDelegate));
		LuaInterface.DelegateTraits<EventTriggerListener.VectorDelegate>.Init(new DelegateFactory.DelegateCreate(factory.EventTriggerListener_VectorDelegate));
		LuaInterface.DelegateTraits<Callback<bool>>.Init(new DelegateFactory.DelegateCreate(factory.Callback_bool));
		LuaInterface.DelegateTraits<System.Action<NotiData>>.Init(new DelegateFactory.DelegateCreate(factory.System_Action_NotiData));
		LuaInterface.DelegateTraits<System.Action<UnityEngine.Object[]>>.Init(new DelegateFactory.DelegateCreate(factory.System_Action_UnityEngine_Objects));
		// Gesture.EventHandler gets its own closed DelegateTraits class, separate from the other
		// EventHandler four lines below.
		LuaInterface.DelegateTraits<Gesture.EventHandler>.Init(new DelegateFactory.DelegateCreate(factory.Gesture_EventHandler));
		LuaInterface.DelegateTraits<UnityEngine.UI.InputField.OnValidateInput>.Init(new DelegateFactory.DelegateCreate(factory.UnityEngine_UI_InputField_OnValidateInput));
		LuaInterface.DelegateTraits<UnityEngine.Canvas.WillRenderCanvases>.Init(new DelegateFactory.DelegateCreate(factory.UnityEngine_Canvas_WillRenderCanvases));
		LuaInterface.DelegateTraits<EmojiText.VoidOnHrefClick>.Init(new DelegateFactory.DelegateCreate(factory.EmojiText_VoidOnHrefClick));
		LuaInterface.DelegateTraits<cn.sharesdk.unity3d.ShareSDK.EventHandler>.Init(new DelegateFactory.DelegateCreate(factory.cn_sharesdk_unity3d_ShareSDK_EventHandler));
		LuaInterface.DelegateTraits<UnityEngine.Application.LowMemoryCallback>.Init(new DelegateFactory.DelegateCreate(factory.UnityEngine_Application_LowMemoryCallback));
		LuaInterface.DelegateTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Init(new DelegateFactory.DelegateCreate(factory.UnityEngine_Application_AdvertisingIdentifierCallback));
		LuaInterface.DelegateTraits<UnityEngine.Application.LogCallback>.Init(new DelegateFactory.DelegateCreate(factory.UnityEngine_Application_LogCallback));
		// The eleven QAV delegates close this block, exactly as they close dict.
		LuaInterface.DelegateTraits<TencentMobileGaming.QAVEnterRoomComplete>.Init(new DelegateFactory.DelegateCreate(factory.TencentMobileGaming_QAVEnterRoomComplete));
		LuaInterface.DelegateTraits<TencentMobileGaming.QAVExitRoomComplete>.Init(new DelegateFactory.DelegateCreate(factory.TencentMobileGaming_QAVExitRoomComplete));
		LuaInterface.DelegateTraits<TencentMobileGaming.QAVRoomDisconnect>.Init(new DelegateFactory.DelegateCreate(factory.TencentMobileGaming_QAVRoomDisconnect));
		LuaInterface.DelegateTraits<TencentMobileGaming.QAVEndpointsUpdateInfo>.Init(new DelegateFactory.DelegateCreate(factory.TencentMobileGaming_QAVEndpointsUpdateInfo));
		LuaInterface.DelegateTraits<TencentMobileGaming.QAVOnRoomTypeChangedEvent>.Init(new DelegateFactory.DelegateCreate(factory.TencentMobileGaming_QAVOnRoomTypeChangedEvent));
		LuaInterface.DelegateTraits<TencentMobileGaming.QAVAudioRouteChangeCallback>.Init(new DelegateFactory.DelegateCreate(factory.TencentMobileGaming_QAVAudioRouteChangeCallback));
		LuaInterface.DelegateTraits<TencentMobileGaming.QAVRecordFileCompleteCallback>.Init(new DelegateFactory.DelegateCreate(factory.TencentMobileGaming_QAVRecordFileCompleteCallback));
		LuaInterface.DelegateTraits<TencentMobileGaming.QAVUploadFileCompleteCallback>.Init(new DelegateFactory.DelegateCreate(factory.TencentMobileGaming_QAVUploadFileCompleteCallback));
		LuaInterface.DelegateTraits<TencentMobileGaming.QAVDownloadFileCompleteCallback>.Init(new DelegateFactory.DelegateCreate(factory.TencentMobileGaming_QAVDownloadFileCompleteCallback));
		LuaInterface.DelegateTraits<TencentMobileGaming.QAVPlayFileCompleteCallback>.Init(new DelegateFactory.DelegateCreate(factory.TencentMobileGaming_QAVPlayFileCompleteCallback));
		LuaInterface.DelegateTraits<TencentMobileGaming.QAVSpeechToTextCallback>.Init(new DelegateFactory.DelegateCreate(factory.TencentMobileGaming_QAVSpeechToTextCallback));
		// The third pass registers checks instead of creators. TypeTraits<T>.Init receives a
		// Func<IntPtr, int, bool>, one Check_ method per delegate type, named like the creator
		// with a Check_ prefix. The IntPtr and int come from whoever later calls the check, not
		// from Register.
		LuaInterface.TypeTraits<DG.Tweening.TweenCallback>.Init(new Func<IntPtr, int, bool>(factory.Check_DG_Tweening_TweenCallback));
		// The getter and setter for the same T get two different checks. DOGetter<T> and
		// DOSetter<T> are unrelated delegate types even when T is the same.
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<float>>.Init(new Func<IntPtr, int, bool>(factory.Check_DG_Tweening_Core_DOGetter_float));
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<float>>.Init(new Func<IntPtr, int, bool>(factory.Check_DG_Tweening_Core_DOSetter_float));
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<double>>.Init(new Func<IntPtr, int, bool>(factory.Check_DG_Tweening_Core_DOGetter_double));
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<double>>.Init(new Func<IntPtr, int, bool>(factory.Check_DG_Tweening_Core_DOSetter_double));
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<int>>.Init(new Func<IntPtr, int, bool>(factory.Check_DG_Tweening_Core_DOGetter_int));
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<int>>.Init(new Func<IntPtr, int, bool>(factory.Check_DG_Tweening_Core_DOSetter_int));
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<uint>>.Init(new Func<IntPtr, int, bool>(factory.Check_DG_Tweening_Core_DOGetter_uint));
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<uint>>.Init(new Func<IntPtr, int, bool>(factory.Check_DG_Tweening_Core_DOSetter_uint));
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<long>>.Init(new Func<IntPtr, int, bool>(factory.Check_DG_Tweening_Core_DOGetter_long));
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<long>>.Init(new Func<IntPtr, int, bool>(factory.Check_DG_Tweening_Core_DOSetter_long));
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<ulong>>.Init(new Func<IntPtr, int, bool>(factory.Check_DG_Tweening_Core_DOGetter_ulong));
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<ulong>>.Init(new Func<IntPtr, int, bool>(factory.Check_DG_Tweening_Core_DOSetter_ulong));
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<string>>.Init(new Func<IntPtr, int, bool>(factory.Check_DG_Tweening_Core_DOGetter_string));
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<string>>.Init(new Func<IntPtr, int, bool>(factory.Check_DG_Tweening_Core_DOSetter_string));
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector2>>.Init(new Func<IntPtr, int, bool>(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector2));
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector2>>.Init(new Func<IntPtr, int, bool>(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector2));
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Init(new Func<IntPtr, int, bool>(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector3));
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Init(new Func<IntPtr, int, bool>(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector3));
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector4>>.Init(new Func<IntPtr, int, bool>(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector4));
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector4>>.Init(new Func<IntPtr, int, bool>(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector4));
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>>.Init(new Func<IntPtr, int, bool>(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion));
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>>.Init(new Func<IntPtr, int, bool>(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion));
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Color>>.Init(new Func<IntPtr, int, bool>(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Color));
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Color>>.Init(new Func<IntPtr, int, bool>(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Color));
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Init(new Func<IntPtr, int, bool>(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Rect));
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Init(new Func<IntPtr, int, bool>(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Rect));
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Init(new Func<IntPtr, int, bool>(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset));
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Init(new Func<IntPtr, int, bool>(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset));
		// Engine delegate checks start here. Each Check_ method is at the same position in the
		// list that its creator held in the two blocks above.
		LuaInterface.TypeTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Init(new Func<IntPtr, int, bool>(factory.Check_UnityEngine_RectTransform_ReapplyDrivenProperties));
		LuaInterface.TypeTraits<UnityEngine.Camera.CameraCallback>.Init(new Func<IntPtr, int, bool>(factory.Check_UnityEngine_Camera_CameraCallback));
		LuaInterface.TypeTraits<UnityEngine.AudioClip.PCMReaderCallback>.Init(new Func<IntPtr, int, bool>(factory.Check_UnityEngine_AudioClip_PCMReaderCallback));
		LuaInterface.TypeTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Init(new Func<IntPtr, int, bool>(factory.Check_UnityEngine_AudioClip_PCMSetPositionCallback));
		LuaInterface.TypeTraits<UnityEngine.Events.UnityAction>.Init(new Func<IntPtr, int, bool>(factory.Check_UnityEngine_Events_UnityAction));
		LuaInterface.TypeTraits<System.Action<UnityEngine.AsyncOperation>>.Init(new Func<IntPtr, int, bool>(factory.Check_System_Action_UnityEngine_AsyncOperation));
		LuaInterface.TypeTraits<UnityEngine.Font.FontTextureRebuildCallback>.Init(new Func<IntPtr, int, bool>(factory.Check_UnityEngine_Font_FontTextureRebuildCallback));
		LuaInterface.TypeTraits<System.Action<UnityEngine.Font>>.Init(new Func<IntPtr, int, bool>(factory.Check_System_Action_UnityEngine_Font));
		// Callback's check is stored on TypeTraits<Callback>. That class is separate from
		// TypeTraits<Callback<bool>> four lines down, so the two calls target different classes.
		LuaInterface.TypeTraits<Callback>.Init(new Func<IntPtr, int, bool>(factory.Check_Callback));
		LuaInterface.TypeTraits<System.Action>.Init(new Func<IntPtr, int, bool>(factory.Check_System_Action));
		LuaInterface.TypeTraits<EventTriggerListener.VoidDelegate>.Init(new Func<IntPtr, int, bool>(factory.Check_EventTriggerListener_VoidDelegate));
		LuaInterface.TypeTraits<EventTriggerListener.VectorDelegate>.Init(new Func<IntPtr, int, bool>(factory.Check_EventTriggerListener_VectorDelegate));
		LuaInterface.TypeTraits<Callback<bool>>.Init(new Func<IntPtr, int, bool>(factory.Check_Callback_bool));
		LuaInterface.TypeTraits<System.Action<NotiData>>.Init(new Func<IntPtr, int, bool>(factory.Check_System_Action_NotiData));
		// The Object[] check, like its creator, is keyed on the array form of the type argument.
		LuaInterface.TypeTraits<System.Action<UnityEngine.Object[]>>.Init(new Func<IntPtr, int, bool>(factory.Check_System_Action_UnityEngine_Objects));
		LuaInterface.TypeTraits<Gesture.EventHandler>.Init(new Func<IntPtr, int, bool>(factory.Check_Gesture_EventHandler));
		LuaInterface.TypeTraits<UnityEngine.UI.InputField.OnValidateInput>.Init(new Func<IntPtr, int, bool>(factory.Check_UnityEngine_UI_InputField_OnValidateInput));
		LuaInterface.TypeTraits<UnityEngine.Canvas.WillRenderCanvases>.Init(new Func<IntPtr, int, bool>(factory.Check_UnityEngine_Canvas_WillRenderCanvases));
		LuaInterface.TypeTraits<EmojiText.VoidOnHrefClick>.Init(new Func<IntPtr, int, bool>(factory.Check_EmojiText_VoidOnHrefClick));
		LuaInterface.TypeTraits<cn.sharesdk.unity3d.ShareSDK.EventHandler>.Init(new Func<IntPtr, int, bool>(factory.Check_cn_sharesdk_unity3d_ShareSDK_EventHandler));
		LuaInterface.TypeTraits<UnityEngine.Application.LowMemoryCallback>.Init(new Func<IntPtr, int, bool>(factory.Check_UnityEngine_Application_LowMemoryCallback));
		LuaInterface.TypeTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Init(new Func<IntPtr, int, bool>(factory.Check_UnityEngine_Application_AdvertisingIdentifierCallback));
		LuaInterface.TypeTraits<UnityEngine.Application.LogCallback>.Init(new Func<IntPtr, int, bool>(factory.Check_UnityEngine_Application_LogCallback));
		// The QAV checks end the third pass. Once they run, every type has a creator in both
		// tables and a check in TypeTraits.
		LuaInterface.TypeTraits<TencentMobileGaming.QAVEnterRoomComplete>.Init(new Func<IntPtr, int, bool>(factory.Check_TencentMobileGaming_QAVEnterRoomComplete));
		LuaInterface.TypeTraits<TencentMobileGaming.QAVExitRoomComplete>.Init(new Func<IntPtr, int, bool>(factory.Check_TencentMobileGaming_QAVExitRoomComplete));
		LuaInterface.TypeTraits<TencentMobileGaming.QAVRoomDisconnect>.Init(new Func<IntPtr, int, bool>(factory.Check_TencentMobileGaming_QAVRoomDisconnect));
		LuaInterface.TypeTraits<TencentMobileGaming.QAVEndpointsUpdateInfo>.Init(new Func<IntPtr, int, bool>(factory.Check_TencentMobileGaming_QAVEndpointsUpdateInfo));
		LuaInterface.TypeTraits<TencentMobileGaming.QAVOnRoomTypeChangedEvent>.Init(new Func<IntPtr, int, bool>(factory.Check_TencentMobileGaming_QAVOnRoomTypeChangedEvent));
		LuaInterface.TypeTraits<TencentMobileGaming.QAVAudioRouteChangeCallback>.Init(new Func<IntPtr, int, bool>(factory.Check_TencentMobileGaming_QAVAudioRouteChangeCallback));
		LuaInterface.TypeTraits<TencentMobileGaming.QAVRecordFileCompleteCallback>.Init(new Func<IntPtr, int, bool>(factory.Check_TencentMobileGaming_QAVRecordFileCompleteCallback));
		LuaInterface.TypeTraits<TencentMobileGaming.QAVUploadFileCompleteCallback>.Init(new Func<IntPtr, int, bool>(factory.Check_TencentMobileGaming_QAVUploadFileCompleteCallback));
		LuaInterface.TypeTraits<TencentMobileGaming.QAVDownloadFileCompleteCallback>.Init(new Func<IntPtr, int, bool>(factory.Check_TencentMobileGaming_QAVDownloadFileCompleteCallback));
		LuaInterface.TypeTraits<TencentMobileGaming.QAVPlayFileCompleteCallback>.Init(new Func<IntPtr, int, bool>(factory.Check_TencentMobileGaming_QAVPlayFileCompleteCallback));
		LuaInterface.TypeTraits<TencentMobileGaming.QAVSpeechToTextCallback>.Init(new Func<IntPtr, int, bool>(factory.Check_TencentMobileGaming_QAVSpeechToTextCallback));
		// The fourth pass sets StackTraits<T>.Push by direct assignment instead of an Init call.
		// Each value is an Action<IntPtr, T> typed on the delegate itself, so each Push_ method
		// must accept that delegate type as its second parameter or the line does not compile.
		LuaInterface.StackTraits<DG.Tweening.TweenCallback>.Push = new Action<IntPtr, DG.Tweening.TweenCallback>(factory.Push_DG_Tweening_TweenCallback);
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<float>>.Push = new Action<IntPtr, DG.Tweening.Core.DOGetter<float>>(factory.Push_DG_Tweening_Core_DOGetter_float);
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<float>>.Push = new Action<IntPtr, DG.Tweening.Core.DOSetter<float>>(factory.Push_DG_Tweening_Core_DOSetter_float);
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<double>>.Push = new Action<IntPtr, DG.Tweening.Core.DOGetter<double>>(factory.Push_DG_Tweening_Core_DOGetter_double);
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<double>>.Push = new Action<IntPtr, DG.Tweening.Core.DOSetter<double>>(factory.Push_DG_Tweening_Core_DOSetter_double);
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<int>>.Push = new Action<IntPtr, DG.Tweening.Core.DOGetter<int>>(factory.Push_DG_Tweening_Core_DOGetter_int);
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<int>>.Push = new Action<IntPtr, DG.Tweening.Core.DOSetter<int>>(factory.Push_DG_Tweening_Core_DOSetter_int);
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<uint>>.Push = new Action<IntPtr, DG.Tweening.Core.DOGetter<uint>>(factory.Push_DG_Tweening_Core_DOGetter_uint);
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<uint>>.Push = new Action<IntPtr, DG.Tweening.Core.DOSetter<uint>>(factory.Push_DG_Tweening_Core_DOSetter_uint);
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<long>>.Push = new Action<IntPtr, DG.Tweening.Core.DOGetter<long>>(factory.Push_DG_Tweening_Core_DOGetter_long);
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<long>>.Push = new Action<IntPtr, DG.Tweening.Core.DOSetter<long>>(factory.Push_DG_Tweening_Core_DOSetter_long);
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<ulong>>.Push = new Action<IntPtr, DG.Tweening.Core.DOGetter<ulong>>(factory.Push_DG_Tweening_Core_DOGetter_ulong);
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<ulong>>.Push = new Action<IntPtr, DG.Tweening.Core.DOSetter<ulong>>(factory.Push_DG_Tweening_Core_DOSetter_ulong);
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<string>>.Push = new Action<IntPtr, DG.Tweening.Core.DOGetter<string>>(factory.Push_DG_Tweening_Core_DOGetter_string);
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<string>>.Push = new Action<IntPtr, DG.Tweening.Core.DOSetter<string>>(factory.Push_DG_Tweening_Core_DOSetter_string);
		// Each push line names the delegate type twice, once in StackTraits<> and once in
		// Action<>. The two are kept identical on every line of this block.
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector2>>.Push = new Action<IntPtr, DG.Tweening.Core.DOGetter<UnityEngine.Vector2>>(factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector2);
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector2>>.Push = new Action<IntPtr, DG.Tweening.Core.DOSetter<UnityEngine.Vector2>>(factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector2);
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Push = new Action<IntPtr, DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>(factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector3);
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Push = new Action<IntPtr, DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>(factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector3);
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector4>>.Push = new Action<IntPtr, DG.Tweening.Core.DOGetter<UnityEngine.Vector4>>(factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector4);
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector4>>.Push = new Action<IntPtr, DG.Tweening.Core.DOSetter<UnityEngine.Vector4>>(factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector4);
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>>.Push = new Action<IntPtr, DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>>(factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion);
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>>.Push = new Action<IntPtr, DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>>(factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion);
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Color>>.Push = new Action<IntPtr, DG.Tweening.Core.DOGetter<UnityEngine.Color>>(factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Color);
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Color>>.Push = new Action<IntPtr, DG.Tweening.Core.DOSetter<UnityEngine.Color>>(factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Color);
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Push = new Action<IntPtr, DG.Tweening.Core.DOGetter<UnityEngine.Rect>>(factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Rect);
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Push = new Action<IntPtr, DG.Tweening.Core.DOSetter<UnityEngine.Rect>>(factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Rect);
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Push = new Action<IntPtr, DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>(factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset);
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Push = new Action<IntPtr, DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>(factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset);
		// Engine delegate pushes follow, in the same order used by the other three blocks.
		LuaInterface.StackTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Push = new Action<IntPtr, UnityEngine.RectTransform.ReapplyDrivenProperties>(factory.Push_UnityEngine_RectTransform_ReapplyDrivenProperties);
		LuaInterface.StackTraits<UnityEngine.Camera.CameraCallback>.Push = new Action<IntPtr, UnityEngine.Camera.CameraCallback>(factory.Push_UnityEngine_Camera_CameraCallback);
		LuaInterface.StackTraits<UnityEngine.AudioClip.PCMReaderCallback>.Push = new Action<IntPtr, UnityEngine.AudioClip.PCMReaderCallback>(factory.Push_UnityEngine_AudioClip_PCMReaderCallback);
		LuaInterface.StackTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Push = new Action<IntPtr, UnityEngine.AudioClip.PCMSetPositionCallback>(factory.Push_UnityEngine_AudioClip_PCMSetPositionCallback);
		LuaInterface.StackTraits<UnityEngine.Events.UnityAction>.Push = new Action<IntPtr, UnityEngine.Events.UnityAction>(factory.Push_UnityEngine_Events_UnityAction);
		LuaInterface.StackTraits<System.Action<UnityEngine.AsyncOperation>>.Push = new Action<IntPtr, System.Action<UnityEngine.AsyncOperation>>(factory.Push_System_Action_UnityEngine_AsyncOperation);
		LuaInterface.StackTraits<UnityEngine.Font.FontTextureRebuildCallback>.Push = new Action<IntPtr, UnityEngine.Font.FontTextureRebuildCallback>(factory.Push_UnityEngine_Font_FontTextureRebuildCallback);
		LuaInterface.StackTraits<System.Action<UnityEngine.Font>>.Push = new Action<IntPtr, System.Action<UnityEngine.Font>>(factory.Push_System_Action_UnityEngine_Font);
		// The push for Callback does not serve System.Action on the next line. Each StackTraits<T>
		// is a separate closed class with its own Push.
		LuaInterface.StackTraits<Callback>.Push = new Action<IntPtr, Callback>(factory.Push_Callback);
		LuaInterface.StackTraits<System.Action>.Push = new Action<IntPtr, System.Action>(factory.Push_System_Action);
		LuaInterface.StackTraits<EventTriggerListener.VoidDelegate>.Push = new Action<IntPtr, EventTriggerListener.VoidDelegate>(factory.Push_EventTriggerListener_VoidDelegate);
		LuaInterface.StackTraits<EventTriggerListener.VectorDelegate>.Push = new Action<IntPtr, EventTriggerListener.VectorDelegate>(factory.Push_EventTriggerListener_VectorDelegate);
		LuaInterface.StackTraits<Callback<bool>>.Push = new Action<IntPtr, Callback<bool>>(factory.Push_Callback_bool);
		LuaInterface.StackTraits<System.Action<NotiData>>.Push = new Action<IntPtr, System.Action<NotiData>>(factory.Push_System_Action_NotiData);
		// The array type argument appears in both StackTraits<> and Action<> here. Writing
		// UnityEngine.Object without the brackets in either place would name a different delegate
		// type.
		LuaInterface.StackTraits<System.Action<UnityEngine.Object[]>>.Push = new Action<IntPtr, System.Action<UnityEngine.Object[]>>(factory.Push_System_Action_UnityEngine_Objects);
		LuaInterface.StackTraits<Gesture.EventHandler>.Push = new Action<IntPtr, Gesture.EventHandler>(factory.Push_Gesture_EventHandler);
		LuaInterface.StackTraits<UnityEngine.UI.InputField.OnValidateInput>.Push = new Action<IntPtr, UnityEngine.UI.InputField.OnValidateInput>(factory.Push_UnityEngine_UI_InputField_OnValidateInput);
		LuaInterface.StackTraits<UnityEngine.Canvas.WillRenderCanvases>.Push = new Action<IntPtr, UnityEngine.Canvas.WillRenderCanvases>(factory.Push_UnityEngine_Canvas_WillRenderCanvases);
		LuaInterface.StackTraits<EmojiText.VoidOnHrefClick>.Push = new Action<IntPtr, EmojiText.VoidOnHrefClick>(factory.Push_EmojiText_VoidOnHrefClick);
		LuaInterface.StackTraits<cn.sharesdk.unity3d.ShareSDK.EventHandler>.Push = new Action<IntPtr, cn.sharesdk.unity3d.ShareSDK.EventHandler>(factory.Push_cn_sharesdk_unity3d_ShareSDK_EventHandler);
		LuaInterface.StackTraits<UnityEngine.Application.LowMemoryCallback>.Push = new Action<IntPtr, UnityEngine.Application.LowMemoryCallback>(factory.Push_UnityEngine_Application_LowMemoryCallback);
		LuaInterface.StackTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Push = new Action<IntPtr, UnityEngine.Application.AdvertisingIdentifierCallback>(factory.Push_UnityEngine_Application_AdvertisingIdentifierCallback);
		LuaInterface.StackTraits<UnityEngine.Application.LogCallback>.Push = new Action<IntPtr, UnityEngine.Application.LogCallback>(factory.Push_UnityEngine_Application_LogCallback);
		// The QAV pushes are the last group, as in every other block.
		LuaInterface.StackTraits<TencentMobileGaming.QAVEnterRoomComplete>.Push = new Action<IntPtr, TencentMobileGaming.QAVEnterRoomComplete>(factory.Push_TencentMobileGaming_QAVEnterRoomComplete);
		LuaInterface.StackTraits<TencentMobileGaming.QAVExitRoomComplete>.Push = new Action<IntPtr, TencentMobileGaming.QAVExitRoomComplete>(factory.Push_TencentMobileGaming_QAVExitRoomComplete);
		LuaInterface.StackTraits<TencentMobileGaming.QAVRoomDisconnect>.Push = new Action<IntPtr, TencentMobileGaming.QAVRoomDisconnect>(factory.Push_TencentMobileGaming_QAVRoomDisconnect);
		LuaInterface.StackTraits<TencentMobileGaming.QAVEndpointsUpdateInfo>.Push = new Action<IntPtr, TencentMobileGaming.QAVEndpointsUpdateInfo>(factory.Push_TencentMobileGaming_QAVEndpointsUpdateInfo);
		LuaInterface.StackTraits<TencentMobileGaming.QAVOnRoomTypeChangedEvent>.Push = new Action<IntPtr, TencentMobileGaming.QAVOnRoomTypeChangedEvent>(factory.Push_TencentMobileGaming_QAVOnRoomTypeChangedEvent);
		LuaInterface.StackTraits<TencentMobileGaming.QAVAudioRouteChangeCallback>.Push = new Action<IntPtr, TencentMobileGaming.QAVAudioRouteChangeCallback>(factory.Push_TencentMobileGaming_QAVAudioRouteChangeCallback);
		LuaInterface.StackTraits<TencentMobileGaming.QAVRecordFileCompleteCallback>.Push = new Action<IntPtr, TencentMobileGaming.QAVRecordFileCompleteCallback>(factory.Push_TencentMobileGaming_QAVRecordFileCompleteCallback);
		LuaInterface.StackTraits<TencentMobileGaming.QAVUploadFileCompleteCallback>.Push = new Action<IntPtr, TencentMobileGaming.QAVUploadFileCompleteCallback>(factory.Push_TencentMobileGaming_QAVUploadFileCompleteCallback);
		LuaInterface.StackTraits<TencentMobileGaming.QAVDownloadFileCompleteCallback>.Push = new Action<IntPtr, TencentMobileGaming.QAVDownloadFileCompleteCallback>(factory.Push_TencentMobileGaming_QAVDownloadFileCompleteCallback);
		LuaInterface.StackTraits<TencentMobileGaming.QAVPlayFileCompleteCallback>.Push = new Action<IntPtr, TencentMobileGaming.QAVPlayFileCompleteCallback>(factory.Push_TencentMobileGaming_QAVPlayFileCompleteCallback);
		// This is the final assignment. After it, each of the 63 delegate types has a dict entry,
		// a DelegateTraits creator, a TypeTraits check and a StackTraits push. A type added to
		// only some of the four blocks would be reachable by some paths and not others.
		LuaInterface.StackTraits<TencentMobileGaming.QAVSpeechToTextCallback>.Push = new Action<IntPtr, TencentMobileGaming.QAVSpeechToTextCallback>(factory.Push_TencentMobileGaming_QAVSpeechToTextCallback);
	}
}
