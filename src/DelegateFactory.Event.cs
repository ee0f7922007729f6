/*
 * Wraps Lua functions so they can stand in for typed C# delegates. Each nested class derives from
 * LuaDelegate, takes func and self from that base, and adds a Call and a CallWithSelf whose
 * signature matches one delegate type. Call forwards its arguments to the Lua function in declared
 * order. CallWithSelf puts the self table in front of them, which is how a Lua function written
 * with colon syntax receives its table. Methods with a result read it back through Invoke<T>, and
 * void ones use Call, so the C# return type decides the conversion applied to the Lua result.
 */
using System;
using LuaInterface;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public partial class DelegateFactory
{
	/// <summary>
	/// Matches a void callback with no parameters, so the Lua function gets nothing, or only the
	/// table when CallWithSelf is used.
	/// </summary>
	class DG_Tweening_TweenCallback_Event : LuaDelegate
	{
		/// <summary>
		/// The one-argument constructor gives no table; the two-argument form supplies the self
		/// that CallWithSelf later passes on.
		/// </summary>
		public DG_Tweening_TweenCallback_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_TweenCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.Call();
		}

		public void CallWithSelf()
		{
			// self becomes the first Lua argument, so a function defined as table:method() finds
			// its receiver in its implicit self parameter.
			func.Call(self);
		}
	}

	/// <summary>
	/// Getter shape: no input, and the value comes from the Lua function's result instead of from a
	/// C# argument.
	/// </summary>
	class DG_Tweening_Core_DOGetter_float_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_float_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public float Call()
		{
			// The Lua result is converted by Invoke<float> before it is returned, so Lua code must
			// return something convertible to float.
			return func.Invoke<float>();
		}

		public float CallWithSelf()
		{
			return func.Invoke<float>(self);
		}
	}

	/// <summary>
	/// Setter shape, pairing with the float getter above: the new value goes to Lua and nothing
	/// comes back.
	/// </summary>
	class DG_Tweening_Core_DOSetter_float_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_float_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(float param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(float param0)
		{
			// self goes first and the value second, so the Lua side is written as function(self,
			// value) or table:method(value).
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Same getter pattern as the float one; only the type handed to Invoke changes, here double.
	/// </summary>
	class DG_Tweening_Core_DOGetter_double_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_double_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_double_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public double Call()
		{
			return func.Invoke<double>();
		}

		public double CallWithSelf()
		{
			// With self the table is the only Lua argument, and the result is still read back as
			// double.
			return func.Invoke<double>(self);
		}
	}

	/// <summary>
	/// Passes one double to the Lua function; the setter's value is its only argument apart from
	/// self.
	/// </summary>
	class DG_Tweening_Core_DOSetter_double_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_double_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_double_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(double param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(double param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Getter for int: Invoke&lt;int&gt; turns the Lua result into the int the caller receives.
	/// </summary>
	class DG_Tweening_Core_DOGetter_int_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_int_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public int Call()
		{
			return func.Invoke<int>();
		}

		public int CallWithSelf()
		{
			return func.Invoke<int>(self);
		}
	}

	/// <summary>
	/// int setter; Call passes the value alone, CallWithSelf passes the table and then the value.
	/// </summary>
	class DG_Tweening_Core_DOSetter_int_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_int_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(int param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(int param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// uint getter; any conversion of the Lua number to uint is left to Invoke&lt;uint&gt;.
	/// </summary>
	class DG_Tweening_Core_DOGetter_uint_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_uint_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_uint_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public uint Call()
		{
			return func.Invoke<uint>();
		}

		public uint CallWithSelf()
		{
			return func.Invoke<uint>(self);
		}
	}

	/// <summary>
	/// uint setter, handing one unsigned value to Lua with no result expected.
	/// </summary>
	class DG_Tweening_Core_DOSetter_uint_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_uint_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_uint_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(uint param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(uint param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// long getter; the Lua return value is read as long.
	/// </summary>
	class DG_Tweening_Core_DOGetter_long_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_long_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_long_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public long Call()
		{
			return func.Invoke<long>();
		}

		public long CallWithSelf()
		{
			return func.Invoke<long>(self);
		}
	}

	/// <summary>
	/// long setter, passing the 64-bit value as the single argument after any self.
	/// </summary>
	class DG_Tweening_Core_DOSetter_long_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_long_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_long_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(long param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(long param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// ulong getter, reading the Lua result as an unsigned 64-bit value.
	/// </summary>
	class DG_Tweening_Core_DOGetter_ulong_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_ulong_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_ulong_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public ulong Call()
		{
			return func.Invoke<ulong>();
		}

		public ulong CallWithSelf()
		{
			return func.Invoke<ulong>(self);
		}
	}

	/// <summary>
	/// ulong setter; like the other setters it returns nothing to C#.
	/// </summary>
	class DG_Tweening_Core_DOSetter_ulong_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_ulong_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_ulong_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(ulong param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(ulong param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Getter that returns a string from Lua rather than a number.
	/// </summary>
	class DG_Tweening_Core_DOGetter_string_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_string_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public string Call()
		{
			return func.Invoke<string>();
		}

		public string CallWithSelf()
		{
			return func.Invoke<string>(self);
		}
	}

	/// <summary>
	/// String setter; the string is passed through to Lua as its only argument apart from self.
	/// </summary>
	class DG_Tweening_Core_DOSetter_string_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_string_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(string param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(string param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Vector2 getter; the structure the caller receives is produced by Invoke&lt;Vector2&gt; from
	/// the Lua result.
	/// </summary>
	class DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public Vector2 Call()
		{
			return func.Invoke<Vector2>();
		}

		public Vector2 CallWithSelf()
		{
			return func.Invoke<Vector2>(self);
		}
	}

	/// <summary>
	/// Vector2 setter, handing the vector to Lua as a single argument.
	/// </summary>
	class DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(Vector2 param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(Vector2 param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Vector3 getter, built the same way as the Vector2 one.
	/// </summary>
	class DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public Vector3 Call()
		{
			return func.Invoke<Vector3>();
		}

		public Vector3 CallWithSelf()
		{
			return func.Invoke<Vector3>(self);
		}
	}

	/// <summary>
	/// Vector3 setter; self, when used, precedes the vector.
	/// </summary>
	class DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(Vector3 param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(Vector3 param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Vector4 getter.
	/// </summary>
	class DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public Vector4 Call()
		{
			return func.Invoke<Vector4>();
		}

		public Vector4 CallWithSelf()
		{
			return func.Invoke<Vector4>(self);
		}
	}

	/// <summary>
	/// Vector4 setter.
	/// </summary>
	class DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(Vector4 param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(Vector4 param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Quaternion getter; Lua must return something Invoke&lt;Quaternion&gt; can turn into a
	/// rotation.
	/// </summary>
	class DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public Quaternion Call()
		{
			return func.Invoke<Quaternion>();
		}

		public Quaternion CallWithSelf()
		{
			return func.Invoke<Quaternion>(self);
		}
	}

	/// <summary>
	/// Quaternion setter, passing the rotation as one argument.
	/// </summary>
	class DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(Quaternion param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(Quaternion param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Color getter, read back through Invoke&lt;Color&gt;.
	/// </summary>
	class DG_Tweening_Core_DOGetter_UnityEngine_Color_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public Color Call()
		{
			return func.Invoke<Color>();
		}

		public Color CallWithSelf()
		{
			return func.Invoke<Color>(self);
		}
	}

	/// <summary>
	/// Color setter.
	/// </summary>
	class DG_Tweening_Core_DOSetter_UnityEngine_Color_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(Color param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(Color param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Rect getter.
	/// </summary>
	class DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public Rect Call()
		{
			return func.Invoke<Rect>();
		}

		public Rect CallWithSelf()
		{
			return func.Invoke<Rect>(self);
		}
	}

	/// <summary>
	/// Rect setter, forwarding the Rect value.
	/// </summary>
	class DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(Rect param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(Rect param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// RectOffset getter; unlike the vector and color pairs this type is a class, so Invoke returns
	/// a reference.
	/// </summary>
	class DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public RectOffset Call()
		{
			return func.Invoke<RectOffset>();
		}

		public RectOffset CallWithSelf()
		{
			return func.Invoke<RectOffset>(self);
		}
	}

	/// <summary>
	/// RectOffset setter, passing the object reference to Lua.
	/// </summary>
	class DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(RectOffset param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(RectOffset param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Forwards the RectTransform argument as the single Lua parameter, or as the second after
	/// self.
	/// </summary>
	class UnityEngine_RectTransform_ReapplyDrivenProperties_Event : LuaDelegate
	{
		public UnityEngine_RectTransform_ReapplyDrivenProperties_Event(LuaFunction func) : base(func) { }
		public UnityEngine_RectTransform_ReapplyDrivenProperties_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(RectTransform param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(RectTransform param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Passes the Camera object through as the one argument.
	/// </summary>
	class UnityEngine_Camera_CameraCallback_Event : LuaDelegate
	{
		public UnityEngine_Camera_CameraCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Camera_CameraCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(Camera param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(Camera param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// A float[] cannot be viewed as object[], so unlike the UnityEngine.Object[] wrapper below it
	/// reaches Lua as one argument without a cast.
	/// </summary>
	class UnityEngine_AudioClip_PCMReaderCallback_Event : LuaDelegate
	{
		public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(float[] param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(float[] param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Forwards one int argument and returns nothing.
	/// </summary>
	class UnityEngine_AudioClip_PCMSetPositionCallback_Event : LuaDelegate
	{
		public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(int param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(int param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Parameterless UnityAction shape, with the same no-argument body as the other void callbacks.
	/// </summary>
	class UnityEngine_Events_UnityAction_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.Call();
		}

		public void CallWithSelf()
		{
			func.Call(self);
		}
	}

	/// <summary>
	/// Hands the AsyncOperation object to Lua as its only argument.
	/// </summary>
	class System_Action_UnityEngine_AsyncOperation_Event : LuaDelegate
	{
		public System_Action_UnityEngine_AsyncOperation_Event(LuaFunction func) : base(func) { }
		public System_Action_UnityEngine_AsyncOperation_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(AsyncOperation param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(AsyncOperation param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Another no-argument callback; Lua receives nothing unless the table is passed.
	/// </summary>
	class UnityEngine_Font_FontTextureRebuildCallback_Event : LuaDelegate
	{
		public UnityEngine_Font_FontTextureRebuildCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Font_FontTextureRebuildCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.Call();
		}

		public void CallWithSelf()
		{
			func.Call(self);
		}
	}

	/// <summary>
	/// Passes the Font object to Lua.
	/// </summary>
	class System_Action_UnityEngine_Font_Event : LuaDelegate
	{
		public System_Action_UnityEngine_Font_Event(LuaFunction func) : base(func) { }
		public System_Action_UnityEngine_Font_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(Font param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(Font param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Matches the parameterless Callback delegate.
	/// </summary>
	class Callback_Event : LuaDelegate
	{
		public Callback_Event(LuaFunction func) : base(func) { }
		public Callback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.Call();
		}

		public void CallWithSelf()
		{
			func.Call(self);
		}
	}

	/// <summary>
	/// Parameterless System.Action shape.
	/// </summary>
	class System_Action_Event : LuaDelegate
	{
		public System_Action_Event(LuaFunction func) : base(func) { }
		public System_Action_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.Call();
		}

		public void CallWithSelf()
		{
			func.Call(self);
		}
	}

	/// <summary>
	/// Passes one GameObject to the Lua function.
	/// </summary>
	class EventTriggerListener_VoidDelegate_Event : LuaDelegate
	{
		public EventTriggerListener_VoidDelegate_Event(LuaFunction func) : base(func) { }
		public EventTriggerListener_VoidDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(GameObject param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(GameObject param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Two arguments keep their order, GameObject then Vector2, and self is put in front of both.
	/// </summary>
	class EventTriggerListener_VectorDelegate_Event : LuaDelegate
	{
		public EventTriggerListener_VectorDelegate_Event(LuaFunction func) : base(func) { }
		public EventTriggerListener_VectorDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(GameObject param0, Vector2 param1)
		{
			func.Call(param0, param1);
		}

		public void CallWithSelf(GameObject param0, Vector2 param1)
		{
			func.Call(self, param0, param1);
		}
	}

	/// <summary>
	/// Matches Callback&lt;bool&gt;, forwarding the single bool.
	/// </summary>
	class Callback_bool_Event : LuaDelegate
	{
		public Callback_bool_Event(LuaFunction func) : base(func) { }
		public Callback_bool_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(bool param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(bool param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Passes the NotiData object through unchanged.
	/// </summary>
	class System_Action_NotiData_Event : LuaDelegate
	{
		public System_Action_NotiData_Event(LuaFunction func) : base(func) { }
		public System_Action_NotiData_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(NotiData param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(NotiData param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Action over an array of UnityEngine.Object; because such an array converts to object[], the
	/// call below needs care.
	/// </summary>
	class System_Action_UnityEngine_Objects_Event : LuaDelegate
	{
		public System_Action_UnityEngine_Objects_Event(LuaFunction func) : base(func) { }
		public System_Action_UnityEngine_Objects_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Object[] param0)
		{
			// Cast so the array reaches Lua as one argument instead of being spread over params.
			func.Call((object)param0);
		}

		public void CallWithSelf(UnityEngine.Object[] param0)
		{
			// With self in front there are two arguments, so the array is already one element of
			// the argument list and needs no cast.
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Passes the Gesture object to Lua.
	/// </summary>
	class Gesture_EventHandler_Event : LuaDelegate
	{
		public Gesture_EventHandler_Event(LuaFunction func) : base(func) { }
		public Gesture_EventHandler_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(Gesture param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(Gesture param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// The only wrapper here that both sends arguments and returns a value: the text, index and
	/// character go in, and the character Lua returns comes back.
	/// </summary>
	class UnityEngine_UI_InputField_OnValidateInput_Event : LuaDelegate
	{
		public UnityEngine_UI_InputField_OnValidateInput_Event(LuaFunction func) : base(func) { }
		public UnityEngine_UI_InputField_OnValidateInput_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public char Call(string param0, int param1, char param2)
		{
			return func.Invoke<char>(param0, param1, param2);
		}

		public char CallWithSelf(string param0, int param1, char param2)
		{
			// Same as Call with the table added first; the result is still converted to char.
			return func.Invoke<char>(self, param0, param1, param2);
		}
	}

	/// <summary>
	/// No-argument callback, shaped like the other parameterless ones.
	/// </summary>
	class UnityEngine_Canvas_WillRenderCanvases_Event : LuaDelegate
	{
		public UnityEngine_Canvas_WillRenderCanvases_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Canvas_WillRenderCanvases_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.Call();
		}

		public void CallWithSelf()
		{
			func.Call(self);
		}
	}

	/// <summary>
	/// Passes one string to Lua.
	/// </summary>
	class EmojiText_VoidOnHrefClick_Event : LuaDelegate
	{
		public EmojiText_VoidOnHrefClick_Event(LuaFunction func) : base(func) { }
		public EmojiText_VoidOnHrefClick_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(string param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(string param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Four arguments, in order the int, the response state, the platform type and the Hashtable,
	/// with self before them in CallWithSelf.
	/// </summary>
	class cn_sharesdk_unity3d_ShareSDK_EventHandler_Event : LuaDelegate
	{
		public cn_sharesdk_unity3d_ShareSDK_EventHandler_Event(LuaFunction func) : base(func) { }
		public cn_sharesdk_unity3d_ShareSDK_EventHandler_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(int param0, cn.sharesdk.unity3d.ResponseState param1, cn.sharesdk.unity3d.PlatformType param2, System.Collections.Hashtable param3)
		{
			func.Call(param0, param1, param2, param3);
		}

		public void CallWithSelf(int param0, cn.sharesdk.unity3d.ResponseState param1, cn.sharesdk.unity3d.PlatformType param2, System.Collections.Hashtable param3)
		{
			func.Call(self, param0, param1, param2, param3);
		}
	}

	/// <summary>
	/// No-argument callback.
	/// </summary>
	class UnityEngine_Application_LowMemoryCallback_Event : LuaDelegate
	{
		public UnityEngine_Application_LowMemoryCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Application_LowMemoryCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.Call();
		}

		public void CallWithSelf()
		{
			func.Call(self);
		}
	}

	/// <summary>
	/// Two strings around a bool, kept in that order: string, bool, string.
	/// </summary>
	class UnityEngine_Application_AdvertisingIdentifierCallback_Event : LuaDelegate
	{
		public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(string param0, bool param1, string param2)
		{
			func.Call(param0, param1, param2);
		}

		public void CallWithSelf(string param0, bool param1, string param2)
		{
			func.Call(self, param0, param1, param2);
		}
	}

	/// <summary>
	/// Forwards the two strings and then the LogType value.
	/// </summary>
	class UnityEngine_Application_LogCallback_Event : LuaDelegate
	{
		public UnityEngine_Application_LogCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Application_LogCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(string param0, string param1, UnityEngine.LogType param2)
		{
			func.Call(param0, param1, param2);
		}

		public void CallWithSelf(string param0, string param1, UnityEngine.LogType param2)
		{
			func.Call(self, param0, param1, param2);
		}
	}

	/// <summary>
	/// Passes an int and then a string.
	/// </summary>
	class TencentMobileGaming_QAVEnterRoomComplete_Event : LuaDelegate
	{
		public TencentMobileGaming_QAVEnterRoomComplete_Event(LuaFunction func) : base(func) { }
		public TencentMobileGaming_QAVEnterRoomComplete_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(int param0, string param1)
		{
			func.Call(param0, param1);
		}

		public void CallWithSelf(int param0, string param1)
		{
			func.Call(self, param0, param1);
		}
	}

	/// <summary>
	/// No arguments.
	/// </summary>
	class TencentMobileGaming_QAVExitRoomComplete_Event : LuaDelegate
	{
		public TencentMobileGaming_QAVExitRoomComplete_Event(LuaFunction func) : base(func) { }
		public TencentMobileGaming_QAVExitRoomComplete_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.Call();
		}

		public void CallWithSelf()
		{
			func.Call(self);
		}
	}

	/// <summary>
	/// int followed by string, the same shape as the enter-room wrapper.
	/// </summary>
	class TencentMobileGaming_QAVRoomDisconnect_Event : LuaDelegate
	{
		public TencentMobileGaming_QAVRoomDisconnect_Event(LuaFunction func) : base(func) { }
		public TencentMobileGaming_QAVRoomDisconnect_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(int param0, string param1)
		{
			func.Call(param0, param1);
		}

		public void CallWithSelf(int param0, string param1)
		{
			func.Call(self, param0, param1);
		}
	}

	/// <summary>
	/// Two ints then a string array; with three arguments the array stays a single Lua argument.
	/// </summary>
	class TencentMobileGaming_QAVEndpointsUpdateInfo_Event : LuaDelegate
	{
		public TencentMobileGaming_QAVEndpointsUpdateInfo_Event(LuaFunction func) : base(func) { }
		public TencentMobileGaming_QAVEndpointsUpdateInfo_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(int param0, int param1, string[] param2)
		{
			func.Call(param0, param1, param2);
		}

		public void CallWithSelf(int param0, int param1, string[] param2)
		{
			func.Call(self, param0, param1, param2);
		}
	}

	/// <summary>
	/// Forwards one int.
	/// </summary>
	class TencentMobileGaming_QAVOnRoomTypeChangedEvent_Event : LuaDelegate
	{
		public TencentMobileGaming_QAVOnRoomTypeChangedEvent_Event(LuaFunction func) : base(func) { }
		public TencentMobileGaming_QAVOnRoomTypeChangedEvent_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(int param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(int param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Forwards one int.
	/// </summary>
	class TencentMobileGaming_QAVAudioRouteChangeCallback_Event : LuaDelegate
	{
		public TencentMobileGaming_QAVAudioRouteChangeCallback_Event(LuaFunction func) : base(func) { }
		public TencentMobileGaming_QAVAudioRouteChangeCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(int param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(int param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// int then string.
	/// </summary>
	class TencentMobileGaming_QAVRecordFileCompleteCallback_Event : LuaDelegate
	{
		public TencentMobileGaming_QAVRecordFileCompleteCallback_Event(LuaFunction func) : base(func) { }
		public TencentMobileGaming_QAVRecordFileCompleteCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(int param0, string param1)
		{
			func.Call(param0, param1);
		}

		public void CallWithSelf(int param0, string param1)
		{
			func.Call(self, param0, param1);
		}
	}

	/// <summary>
	/// An int followed by two strings.
	/// </summary>
	class TencentMobileGaming_QAVUploadFileCompleteCallback_Event : LuaDelegate
	{
		public TencentMobileGaming_QAVUploadFileCompleteCallback_Event(LuaFunction func) : base(func) { }
		public TencentMobileGaming_QAVUploadFileCompleteCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(int param0, string param1, string param2)
		{
			func.Call(param0, param1, param2);
		}

		public void CallWithSelf(int param0, string param1, string param2)
		{
			func.Call(self, param0, param1, param2);
		}
	}

	/// <summary>
	/// Same int, string, string order as the upload wrapper.
	/// </summary>
	class TencentMobileGaming_QAVDownloadFileCompleteCallback_Event : LuaDelegate
	{
		public TencentMobileGaming_QAVDownloadFileCompleteCallback_Event(LuaFunction func) : base(func) { }
		public TencentMobileGaming_QAVDownloadFileCompleteCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(int param0, string param1, string param2)
		{
			func.Call(param0, param1, param2);
		}

		public void CallWithSelf(int param0, string param1, string param2)
		{
			func.Call(self, param0, param1, param2);
		}
	}

	/// <summary>
	/// int then string.
	/// </summary>
	class TencentMobileGaming_QAVPlayFileCompleteCallback_Event : LuaDelegate
	{
		public TencentMobileGaming_QAVPlayFileCompleteCallback_Event(LuaFunction func) : base(func) { }
		public TencentMobileGaming_QAVPlayFileCompleteCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(int param0, string param1)
		{
			func.Call(param0, param1);
		}

		public void CallWithSelf(int param0, string param1)
		{
			func.Call(self, param0, param1);
		}
	}

	/// <summary>
	/// int followed by two strings, with self before them in CallWithSelf.
	/// </summary>
	class TencentMobileGaming_QAVSpeechToTextCallback_Event : LuaDelegate
	{
		public TencentMobileGaming_QAVSpeechToTextCallback_Event(LuaFunction func) : base(func) { }
		public TencentMobileGaming_QAVSpeechToTextCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(int param0, string param1, string param2)
		{
			func.Call(param0, param1, param2);
		}

		public void CallWithSelf(int param0, string param1, string param2)
		{
			func.Call(self, param0, param1, param2);
		}
	}
}
