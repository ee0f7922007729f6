/*
 * Turns Lua functions into typed .NET delegates so that engine, UI, tweening and other callbacks
 * can be served by script code, and gives each delegate type its own stack check and push helper.
 * Every factory method has the same shape. A null LuaFunction yields a local do-nothing delegate
 * of the requested type. Otherwise a matching *_Event wrapper is built, from the function alone or
 * from the function plus a self table when flag is true, and the returned delegate is bound to
 * that wrapper's Call or CallWithSelf. The wrapper's method field is filled from the delegate
 * right after binding. The Check_ and Push_ members hand the exact delegate type to TypeChecker or
 * ToLua and pass the Lua state handle and stack position through unchanged.
 */
using System;
using LuaInterface;
using UnityEngine.Events;
using UnityEngine;
using UnityEngine.UI;

public partial class DelegateFactory
{

    /// <summary>
    /// Produces a UnityAction for a script function. The result depends only on func and flag: a
    /// null func returns before flag is read, and self matters only on the flag-true branch. Each
    /// non-null call builds a separate wrapper, so two calls with the same func give delegates with
    /// different targets. This matters if one of them is later removed from an event by delegate
    /// equality.
    /// </summary>
    public UnityAction UnityEngine_Events_UnityAction(LuaFunction func, LuaTable self, bool flag)
    {
        // A null func is the one input that creates no wrapper. Returning an empty delegate
        // instead of null lets callers invoke or subscribe the result without a null check of
        // their own.
        if (func == null)
        {
            UnityAction ev = delegate() { };
            return ev;
        }

        // flag alone picks the branch and self is not inspected here. So flag true with a null
        // self still takes the CallWithSelf path, and flag false drops self even when it is set.
        if (!flag)
        {
            // One-argument constructor: the wrapper receives only func, which pairs with the plain
            // Call binding below.
            UnityEngine_Events_UnityAction_Event target = new UnityEngine_Events_UnityAction_Event(func);
            // Converting the method group creates a delegate whose target is this particular
            // wrapper instance.
            UnityAction ev = target.Call;
            // This has to come after the binding. ev.Method is the MethodInfo of the method ev was
            // bound to, here Call, so it cannot be read until ev exists.
            target.method = ev.Method;
            return ev;
        }
        else
        {
            // Two-argument constructor: self goes into the wrapper along with func, which pairs
            // with the CallWithSelf binding on the next line.
            UnityEngine_Events_UnityAction_Event target = new UnityEngine_Events_UnityAction_Event(func, self);
            UnityAction ev = target.CallWithSelf;
            // Same ordering rule as the other branch, but the stored MethodInfo now describes
            // CallWithSelf rather than Call.
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// Tests the value at stack index pos on Lua state L against typeof(UnityAction). The decision
    /// is left entirely to TypeChecker.CheckDelegateType; this method only fixes the type argument.
    /// </summary>
    private bool Check_UnityEngine_Events_UnityAction(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityAction), L, pos);
    }

    /// <summary>
    /// The ToLua.Push overload is chosen at compile time from o's declared type UnityAction, not
    /// from the object's runtime type.
    /// </summary>
    private void Push_UnityEngine_Events_UnityAction(IntPtr L, UnityAction o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Builds an Action&lt;AsyncOperation&gt; with the same null, plain and self paths as the
    /// UnityAction factory. The only difference is that the delegate type carries one
    /// AsyncOperation argument.
    /// </summary>
    public Action<AsyncOperation> System_Action_UnityEngine_AsyncOperation(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback accepts an AsyncOperation and discards it, so an operation reported to
            // it has no effect.
            Action<AsyncOperation> ev = delegate(AsyncOperation param0) { };
            return ev;
        }

        if (!flag)
        {
            // Whether the delegate binds Call or CallWithSelf is fixed here at creation. A caller
            // that later needs the other form must call the factory again with a different flag.
            System_Action_UnityEngine_AsyncOperation_Event target = new System_Action_UnityEngine_AsyncOperation_Event(func);
            Action<AsyncOperation> ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            System_Action_UnityEngine_AsyncOperation_Event target = new System_Action_UnityEngine_AsyncOperation_Event(func, self);
            Action<AsyncOperation> ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// typeof(Action&lt;AsyncOperation&gt;) is a closed generic type, so an Action with any other
    /// argument type is a different type to this check.
    /// </summary>
    private bool Check_System_Action_UnityEngine_AsyncOperation(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Action<AsyncOperation>), L, pos);
    }

    /// <summary>
    /// o is forwarded exactly as received; nothing is wrapped or converted on this side.
    /// </summary>
    private void Push_System_Action_UnityEngine_AsyncOperation(IntPtr L, Action<AsyncOperation> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Wraps a script function as Font.FontTextureRebuildCallback, a parameterless delegate nested
    /// inside Font, so the fallback and both wrapper bindings take no arguments.
    /// </summary>
    public Font.FontTextureRebuildCallback UnityEngine_Font_FontTextureRebuildCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Same empty shape as the UnityAction fallback, but it is a different delegate type,
            // and the two cannot be assigned to each other without a conversion.
            Font.FontTextureRebuildCallback ev = delegate() { };
            return ev;
        }

        if (!flag)
        {
            UnityEngine_Font_FontTextureRebuildCallback_Event target = new UnityEngine_Font_FontTextureRebuildCallback_Event(func);
            Font.FontTextureRebuildCallback ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            // With flag set, func and self both reach the wrapper before the delegate is created
            // from it.
            UnityEngine_Font_FontTextureRebuildCallback_Event target = new UnityEngine_Font_FontTextureRebuildCallback_Event(func, self);
            Font.FontTextureRebuildCallback ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// The type checked is the nested delegate Font.FontTextureRebuildCallback, which is distinct
    /// from every other parameterless delegate in this class.
    /// </summary>
    private bool Check_UnityEngine_Font_FontTextureRebuildCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Font.FontTextureRebuildCallback), L, pos);
    }

    /// <summary>
    /// Overload selection for ToLua.Push uses the nested callback type as o's static type.
    /// </summary>
    private void Push_UnityEngine_Font_FontTextureRebuildCallback(IntPtr L, Font.FontTextureRebuildCallback o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Factory for Action&lt;Font&gt;. It differs from the previous factory only in its delegate
    /// type, which now takes one Font argument.
    /// </summary>
    public Action<Font> System_Action_UnityEngine_Font(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback accepts a Font and ignores it.
            Action<Font> ev = delegate(Font param0) { };
            return ev;
        }

        if (!flag)
        {
            // target.Call must be convertible to Action<Font> for the next line to compile, which
            // ties each *_Event class to exactly one delegate signature.
            System_Action_UnityEngine_Font_Event target = new System_Action_UnityEngine_Font_Event(func);
            Action<Font> ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            System_Action_UnityEngine_Font_Event target = new System_Action_UnityEngine_Font_Event(func, self);
            Action<Font> ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// Check for the closed type Action&lt;Font&gt;, separate from the Action&lt;AsyncOperation&gt;
    /// check above.
    /// </summary>
    private bool Check_System_Action_UnityEngine_Font(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Action<Font>), L, pos);
    }

    /// <summary>
    /// Push for the Action&lt;Font&gt; case; the argument is passed along as given.
    /// </summary>
    private void Push_System_Action_UnityEngine_Font(IntPtr L, Action<Font> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Factory for the parameterless Callback delegate. It follows the UnityAction pattern, with
    /// Callback_Event as the wrapper.
    /// </summary>
    public Callback Callback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // A no-argument fallback typed as Callback.
            Callback ev = delegate() { };
            return ev;
        }

        if (!flag)
        {
            // The non-generic wrapper Callback_Event; Callback<bool> uses its own
            // Callback_bool_Event instead.
            Callback_Event target = new Callback_Event(func);
            Callback ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            Callback_Event target = new Callback_Event(func, self);
            Callback ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// typeof(Callback) names the non-generic type; the generic Callback&lt;bool&gt; is checked by
    /// its own method further down.
    /// </summary>
    private bool Check_Callback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Callback), L, pos);
    }

    /// <summary>
    /// Pushes a non-generic Callback.
    /// </summary>
    private void Push_Callback(IntPtr L, Callback o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Factory for System.Action. The logic matches the other parameterless factories, yet the
    /// delegates it returns cannot be assigned to UnityAction or Callback without a conversion,
    /// because delegate types with identical signatures are still distinct types.
    /// </summary>
    public Action System_Action(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Empty System.Action fallback.
            Action ev = delegate() { };
            return ev;
        }

        if (!flag)
        {
            System_Action_Event target = new System_Action_Event(func);
            Action ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            // Self-bound variant: the wrapper gets func and self, and the delegate points at
            // CallWithSelf.
            System_Action_Event target = new System_Action_Event(func, self);
            Action ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// Check keyed to typeof(Action), the non-generic BCL delegate.
    /// </summary>
    private bool Check_System_Action(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Action), L, pos);
    }

    /// <summary>
    /// Push with o statically typed as Action.
    /// </summary>
    private void Push_System_Action(IntPtr L, Action o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Factory for EventTriggerListener.VoidDelegate, whose single argument is a GameObject.
    /// </summary>
    public EventTriggerListener.VoidDelegate EventTriggerListener_VoidDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback takes the GameObject and does nothing with it.
            EventTriggerListener.VoidDelegate ev = delegate(GameObject param0) { };
            return ev;
        }

        if (!flag)
        {
            EventTriggerListener_VoidDelegate_Event target = new EventTriggerListener_VoidDelegate_Event(func);
            EventTriggerListener.VoidDelegate ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            // self travels with func into the wrapper; the bound method is CallWithSelf.
            EventTriggerListener_VoidDelegate_Event target = new EventTriggerListener_VoidDelegate_Event(func, self);
            EventTriggerListener.VoidDelegate ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// Check against the nested type EventTriggerListener.VoidDelegate.
    /// </summary>
    private bool Check_EventTriggerListener_VoidDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(EventTriggerListener.VoidDelegate), L, pos);
    }

    /// <summary>
    /// Pushes a VoidDelegate unchanged.
    /// </summary>
    private void Push_EventTriggerListener_VoidDelegate(IntPtr L, EventTriggerListener.VoidDelegate o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Two-parameter variant: EventTriggerListener.VectorDelegate receives a GameObject and a
    /// Vector2.
    /// </summary>
    public EventTriggerListener.VectorDelegate EventTriggerListener_VectorDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback drops both arguments. The Vector2 arrives by value, so the caller's
            // copy cannot change here.
            EventTriggerListener.VectorDelegate ev = delegate(GameObject param0, Vector2 param1) { };
            return ev;
        }

        if (!flag)
        {
            // Plain path for VectorDelegate; the wrapper knows only func.
            EventTriggerListener_VectorDelegate_Event target = new EventTriggerListener_VectorDelegate_Event(func);
            EventTriggerListener.VectorDelegate ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            EventTriggerListener_VectorDelegate_Event target = new EventTriggerListener_VectorDelegate_Event(func, self);
            EventTriggerListener.VectorDelegate ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// Check keyed to EventTriggerListener.VectorDelegate, which is separate from VoidDelegate even
    /// though both are nested in the same class.
    /// </summary>
    private bool Check_EventTriggerListener_VectorDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(EventTriggerListener.VectorDelegate), L, pos);
    }

    /// <summary>
    /// Push for the VectorDelegate type.
    /// </summary>
    private void Push_EventTriggerListener_VectorDelegate(IntPtr L, EventTriggerListener.VectorDelegate o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Factory for the generic Callback&lt;bool&gt;. This closed type is distinct from the
    /// non-generic Callback above, so it has its own wrapper, check and push.
    /// </summary>
    public Callback<bool> Callback_bool(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The bool argument is accepted and ignored, whether it is true or false.
            Callback<bool> ev = delegate(bool param0) { };
            return ev;
        }

        if (!flag)
        {
            Callback_bool_Event target = new Callback_bool_Event(func);
            Callback<bool> ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            Callback_bool_Event target = new Callback_bool_Event(func, self);
            Callback<bool> ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// Check for Callback&lt;bool&gt;; a Callback with another type argument would be a different
    /// closed type.
    /// </summary>
    private bool Check_Callback_bool(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Callback<bool>), L, pos);
    }

    /// <summary>
    /// Pushes a Callback&lt;bool&gt;.
    /// </summary>
    private void Push_Callback_bool(IntPtr L, Callback<bool> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Factory for Action&lt;NotiData&gt;, a one-argument delegate over NotiData.
    /// </summary>
    public Action<NotiData> System_Action_NotiData(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback ignores whatever NotiData it receives, including null.
            Action<NotiData> ev = delegate(NotiData param0) { };
            return ev;
        }

        if (!flag)
        {
            // Plain binding: the returned Action<NotiData> targets the wrapper's Call.
            System_Action_NotiData_Event target = new System_Action_NotiData_Event(func);
            Action<NotiData> ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            System_Action_NotiData_Event target = new System_Action_NotiData_Event(func, self);
            Action<NotiData> ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// Check against typeof(Action&lt;NotiData&gt;).
    /// </summary>
    private bool Check_System_Action_NotiData(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Action<NotiData>), L, pos);
    }

    /// <summary>
    /// Push for Action&lt;NotiData&gt;.
    /// </summary>
    private void Push_System_Action_NotiData(IntPtr L, Action<NotiData> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Factory for Action&lt;UnityEngine.Object[]&gt;; the delegate receives a whole array at once.
    /// </summary>
    public Action<UnityEngine.Object[]> System_Action_UnityEngine_Objects(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback ignores the array, so null, empty and populated arrays all lead to no
            // effect.
            Action<UnityEngine.Object[]> ev = delegate(UnityEngine.Object[] param0) { };
            return ev;
        }

        if (!flag)
        {
            System_Action_UnityEngine_Objects_Event target = new System_Action_UnityEngine_Objects_Event(func);
            Action<UnityEngine.Object[]> ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            // Self path for the array delegate; func and self go to the wrapper together.
            System_Action_UnityEngine_Objects_Event target = new System_Action_UnityEngine_Objects_Event(func, self);
            Action<UnityEngine.Object[]> ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// The checked type is an Action over UnityEngine.Object[], not over a single
    /// UnityEngine.Object.
    /// </summary>
    private bool Check_System_Action_UnityEngine_Objects(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Action<UnityEngine.Object[]>), L, pos);
    }

    /// <summary>
    /// Pushes the array-taking Action.
    /// </summary>
    private void Push_System_Action_UnityEngine_Objects(IntPtr L, Action<UnityEngine.Object[]> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Factory for Gesture.EventHandler, which takes one Gesture.
    /// </summary>
    public Gesture.EventHandler Gesture_EventHandler(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Fallback that receives a Gesture and returns without using it.
            Gesture.EventHandler ev = delegate(Gesture param0) { };
            return ev;
        }

        if (!flag)
        {
            // Plain wrapper built from func alone.
            Gesture_EventHandler_Event target = new Gesture_EventHandler_Event(func);
            Gesture.EventHandler ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            Gesture_EventHandler_Event target = new Gesture_EventHandler_Event(func, self);
            Gesture.EventHandler ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// Check for the nested Gesture.EventHandler type.
    /// </summary>
    private bool Check_Gesture_EventHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Gesture.EventHandler), L, pos);
    }

    /// <summary>
    /// Push for Gesture.EventHandler.
    /// </summary>
    private void Push_Gesture_EventHandler(IntPtr L, Gesture.EventHandler o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Factory for InputField.OnValidateInput, which takes a string, an int and a char and must
    /// return a char.
    /// </summary>
    public InputField.OnValidateInput UnityEngine_UI_InputField_OnValidateInput(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Unlike most fallbacks here, this one has to return a value. It yields the null
            // character '\0' whatever the text, index and character are, instead of returning
            // param2, so a null func does not pass typed characters through unchanged.
            InputField.OnValidateInput ev = delegate(string param0, int param1, char param2) { return '\0'; };
            return ev;
        }

        if (!flag)
        {
            // For target.Call to bind here it must have a char return type, matching the validator
            // signature.
            UnityEngine_UI_InputField_OnValidateInput_Event target = new UnityEngine_UI_InputField_OnValidateInput_Event(func);
            InputField.OnValidateInput ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            UnityEngine_UI_InputField_OnValidateInput_Event target = new UnityEngine_UI_InputField_OnValidateInput_Event(func, self);
            InputField.OnValidateInput ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// Check for InputField.OnValidateInput.
    /// </summary>
    private bool Check_UnityEngine_UI_InputField_OnValidateInput(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(InputField.OnValidateInput), L, pos);
    }

    /// <summary>
    /// Pushes the validator delegate.
    /// </summary>
    private void Push_UnityEngine_UI_InputField_OnValidateInput(IntPtr L, InputField.OnValidateInput o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Factory for Canvas.WillRenderCanvases, a parameterless delegate nested in Canvas.
    /// </summary>
    public Canvas.WillRenderCanvases UnityEngine_Canvas_WillRenderCanvases(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Empty no-argument fallback.
            Canvas.WillRenderCanvases ev = delegate() { };
            return ev;
        }

        if (!flag)
        {
            UnityEngine_Canvas_WillRenderCanvases_Event target = new UnityEngine_Canvas_WillRenderCanvases_Event(func);
            Canvas.WillRenderCanvases ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            // func and self both go to the wrapper on this path.
            UnityEngine_Canvas_WillRenderCanvases_Event target = new UnityEngine_Canvas_WillRenderCanvases_Event(func, self);
            Canvas.WillRenderCanvases ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// Check keyed to Canvas.WillRenderCanvases.
    /// </summary>
    private bool Check_UnityEngine_Canvas_WillRenderCanvases(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Canvas.WillRenderCanvases), L, pos);
    }

    /// <summary>
    /// Push for the canvas callback type.
    /// </summary>
    private void Push_UnityEngine_Canvas_WillRenderCanvases(IntPtr L, Canvas.WillRenderCanvases o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Factory for EmojiText.VoidOnHrefClick, which receives a single string.
    /// </summary>
    public EmojiText.VoidOnHrefClick EmojiText_VoidOnHrefClick(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The string argument is ignored, whether it is null or not.
            EmojiText.VoidOnHrefClick ev = delegate(string param0) { };
            return ev;
        }

        if (!flag)
        {
            // Plain Call binding for the href delegate.
            EmojiText_VoidOnHrefClick_Event target = new EmojiText_VoidOnHrefClick_Event(func);
            EmojiText.VoidOnHrefClick ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            EmojiText_VoidOnHrefClick_Event target = new EmojiText_VoidOnHrefClick_Event(func, self);
            EmojiText.VoidOnHrefClick ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// Check for EmojiText.VoidOnHrefClick.
    /// </summary>
    private bool Check_EmojiText_VoidOnHrefClick(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(EmojiText.VoidOnHrefClick), L, pos);
    }

    /// <summary>
    /// Push for the href click delegate.
    /// </summary>
    private void Push_EmojiText_VoidOnHrefClick(IntPtr L, EmojiText.VoidOnHrefClick o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Factory for the ShareSDK EventHandler delegate, the widest signature in this class with four
    /// arguments: an int, a ResponseState, a PlatformType and a Hashtable.
    /// </summary>
    public cn.sharesdk.unity3d.ShareSDK.EventHandler cn_sharesdk_unity3d_ShareSDK_EventHandler(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback accepts all four arguments and uses none, so the Hashtable is neither
            // read nor modified.
            cn.sharesdk.unity3d.ShareSDK.EventHandler ev = delegate(int param0, cn.sharesdk.unity3d.ResponseState param1, cn.sharesdk.unity3d.PlatformType param2, System.Collections.Hashtable param3) { };
            return ev;
        }

        if (!flag)
        {
            // The wrapper constructed from func alone must expose a Call that takes these four
            // parameters in this order.
            cn_sharesdk_unity3d_ShareSDK_EventHandler_Event target = new cn_sharesdk_unity3d_ShareSDK_EventHandler_Event(func);
            cn.sharesdk.unity3d.ShareSDK.EventHandler ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            cn_sharesdk_unity3d_ShareSDK_EventHandler_Event target = new cn_sharesdk_unity3d_ShareSDK_EventHandler_Event(func, self);
            cn.sharesdk.unity3d.ShareSDK.EventHandler ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// Check against the fully qualified cn.sharesdk.unity3d.ShareSDK.EventHandler.
    /// </summary>
    private bool Check_cn_sharesdk_unity3d_ShareSDK_EventHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(cn.sharesdk.unity3d.ShareSDK.EventHandler), L, pos);
    }

    /// <summary>
    /// Pushes the four-argument handler.
    /// </summary>
    private void Push_cn_sharesdk_unity3d_ShareSDK_EventHandler(IntPtr L, cn.sharesdk.unity3d.ShareSDK.EventHandler o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Factory for Application.LowMemoryCallback, which takes no arguments.
    /// </summary>
    public Application.LowMemoryCallback UnityEngine_Application_LowMemoryCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Empty low-memory fallback.
            Application.LowMemoryCallback ev = delegate() { };
            return ev;
        }

        if (!flag)
        {
            UnityEngine_Application_LowMemoryCallback_Event target = new UnityEngine_Application_LowMemoryCallback_Event(func);
            Application.LowMemoryCallback ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            // Self variant for LowMemoryCallback.
            UnityEngine_Application_LowMemoryCallback_Event target = new UnityEngine_Application_LowMemoryCallback_Event(func, self);
            Application.LowMemoryCallback ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// Check for Application.LowMemoryCallback.
    /// </summary>
    private bool Check_UnityEngine_Application_LowMemoryCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Application.LowMemoryCallback), L, pos);
    }

    /// <summary>
    /// Push for LowMemoryCallback.
    /// </summary>
    private void Push_UnityEngine_Application_LowMemoryCallback(IntPtr L, Application.LowMemoryCallback o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Factory for Application.AdvertisingIdentifierCallback, whose arguments are a string, a bool
    /// and a string.
    /// </summary>
    public Application.AdvertisingIdentifierCallback UnityEngine_Application_AdvertisingIdentifierCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // All three arguments are discarded by the fallback.
            Application.AdvertisingIdentifierCallback ev = delegate(string param0, bool param1, string param2) { };
            return ev;
        }

        if (!flag)
        {
            // Plain path: the wrapper holds only func.
            UnityEngine_Application_AdvertisingIdentifierCallback_Event target = new UnityEngine_Application_AdvertisingIdentifierCallback_Event(func);
            Application.AdvertisingIdentifierCallback ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            UnityEngine_Application_AdvertisingIdentifierCallback_Event target = new UnityEngine_Application_AdvertisingIdentifierCallback_Event(func, self);
            Application.AdvertisingIdentifierCallback ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// Check for Application.AdvertisingIdentifierCallback.
    /// </summary>
    private bool Check_UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Application.AdvertisingIdentifierCallback), L, pos);
    }

    /// <summary>
    /// Push for the advertising identifier callback.
    /// </summary>
    private void Push_UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L, Application.AdvertisingIdentifierCallback o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Factory for Application.LogCallback, which receives two strings and a UnityEngine.LogType.
    /// </summary>
    public Application.LogCallback UnityEngine_Application_LogCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback drops both strings and the LogType, so every log level is treated the
            // same.
            Application.LogCallback ev = delegate(string param0, string param1, UnityEngine.LogType param2) { };
            return ev;
        }

        if (!flag)
        {
            UnityEngine_Application_LogCallback_Event target = new UnityEngine_Application_LogCallback_Event(func);
            Application.LogCallback ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            // Self binding for the log callback.
            UnityEngine_Application_LogCallback_Event target = new UnityEngine_Application_LogCallback_Event(func, self);
            Application.LogCallback ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// Check keyed to Application.LogCallback.
    /// </summary>
    private bool Check_UnityEngine_Application_LogCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Application.LogCallback), L, pos);
    }

    /// <summary>
    /// Push for Application.LogCallback.
    /// </summary>
    private void Push_UnityEngine_Application_LogCallback(IntPtr L, Application.LogCallback o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Factory for TencentMobileGaming.QAVEnterRoomComplete, which takes an int and a string.
    /// </summary>
    public TencentMobileGaming.QAVEnterRoomComplete TencentMobileGaming_QAVEnterRoomComplete(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Ignores both the int and the string it receives.
            TencentMobileGaming.QAVEnterRoomComplete ev = delegate(int param0, string param1) { };
            return ev;
        }

        if (!flag)
        {
            // Plain Call binding for the enter-room delegate.
            TencentMobileGaming_QAVEnterRoomComplete_Event target = new TencentMobileGaming_QAVEnterRoomComplete_Event(func);
            TencentMobileGaming.QAVEnterRoomComplete ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            TencentMobileGaming_QAVEnterRoomComplete_Event target = new TencentMobileGaming_QAVEnterRoomComplete_Event(func, self);
            TencentMobileGaming.QAVEnterRoomComplete ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// Check for TencentMobileGaming.QAVEnterRoomComplete.
    /// </summary>
    private bool Check_TencentMobileGaming_QAVEnterRoomComplete(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(TencentMobileGaming.QAVEnterRoomComplete), L, pos);
    }

    /// <summary>
    /// Push for QAVEnterRoomComplete.
    /// </summary>
    private void Push_TencentMobileGaming_QAVEnterRoomComplete(IntPtr L, TencentMobileGaming.QAVEnterRoomComplete o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Null func gives a tween callback that does nothing.
    /// </summary>
    public DG.Tweening.TweenCallback DG_Tweening_TweenCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.TweenCallback ev = delegate() { };
            return ev;
        }

        // When func is present, flag decides between Call and CallWithSelf for the TweenCallback.
        if (!flag)
        {
            DG_Tweening_TweenCallback_Event target = new DG_Tweening_TweenCallback_Event(func);
            DG.Tweening.TweenCallback ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            // Both func and self are held by the tween-callback wrapper on this path.
            DG_Tweening_TweenCallback_Event target = new DG_Tweening_TweenCallback_Event(func, self);
            DG.Tweening.TweenCallback ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// Check for DG.Tweening.TweenCallback, a different type from the parameterless UnityAction and
    /// System.Action despite the same shape.
    /// </summary>
    private bool Check_DG_Tweening_TweenCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.TweenCallback), L, pos);
    }

    /// <summary>
    /// Pushes a TweenCallback.
    /// </summary>
    private void Push_DG_Tweening_TweenCallback(IntPtr L, DG.Tweening.TweenCallback o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Null func gives a getter that returns default(T), so a tween started without a script
    /// function reads the type's default value.
    /// </summary>
    public DG.Tweening.Core.DOGetter<float> DG_Tweening_Core_DOGetter_float(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // default(float) is 0f, so every read of this fallback getter gives 0.
            DG.Tweening.Core.DOGetter<float> ev = delegate() { return default(float); };
            return ev;
        }

        if (!flag)
        {
            // The wrapper's Call must return float to bind as DOGetter<float>.
            DG_Tweening_Core_DOGetter_float_Event target = new DG_Tweening_Core_DOGetter_float_Event(func);
            DG.Tweening.Core.DOGetter<float> ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            DG_Tweening_Core_DOGetter_float_Event target = new DG_Tweening_Core_DOGetter_float_Event(func, self);
            DG.Tweening.Core.DOGetter<float> ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// Check for the closed type DOGetter&lt;float&gt;; DOGetter&lt;double&gt; and the others below
    /// are separate types.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_float(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<float>), L, pos);
    }

    /// <summary>
    /// Push for DOGetter&lt;float&gt;.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_float(IntPtr L, DG.Tweening.Core.DOGetter<float> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Null func gives a setter that discards each value the tween writes.
    /// </summary>
    public DG.Tweening.Core.DOSetter<float> DG_Tweening_Core_DOSetter_float(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.Core.DOSetter<float> ev = delegate(float param0) { };
            return ev;
        }

        // A setter built from func alone binds Call, which must accept one float.
        if (!flag)
        {
            DG_Tweening_Core_DOSetter_float_Event target = new DG_Tweening_Core_DOSetter_float_Event(func);
            DG.Tweening.Core.DOSetter<float> ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            // Self path for the float setter.
            DG_Tweening_Core_DOSetter_float_Event target = new DG_Tweening_Core_DOSetter_float_Event(func, self);
            DG.Tweening.Core.DOSetter<float> ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// Check for DOSetter&lt;float&gt;, distinct from the getter of the same element type.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_float(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<float>), L, pos);
    }

    /// <summary>
    /// Push for DOSetter&lt;float&gt;.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_float(IntPtr L, DG.Tweening.Core.DOSetter<float> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Getter factory for double: no arguments, returns double.
    /// </summary>
    public DG.Tweening.Core.DOGetter<double> DG_Tweening_Core_DOGetter_double(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // default(double) is 0.0, which is what this fallback returns.
            DG.Tweening.Core.DOGetter<double> ev = delegate() { return default(double); };
            return ev;
        }

        if (!flag)
        {
            // Plain binding; Call must return double here.
            DG_Tweening_Core_DOGetter_double_Event target = new DG_Tweening_Core_DOGetter_double_Event(func);
            DG.Tweening.Core.DOGetter<double> ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            DG_Tweening_Core_DOGetter_double_Event target = new DG_Tweening_Core_DOGetter_double_Event(func, self);
            DG.Tweening.Core.DOGetter<double> ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// Check for DOGetter&lt;double&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_double(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<double>), L, pos);
    }

    /// <summary>
    /// Push for DOGetter&lt;double&gt;.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_double(IntPtr L, DG.Tweening.Core.DOGetter<double> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Setter factory for double; the delegate takes one double and returns nothing.
    /// </summary>
    public DG.Tweening.Core.DOSetter<double> DG_Tweening_Core_DOSetter_double(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Fallback that accepts a double and discards it.
            DG.Tweening.Core.DOSetter<double> ev = delegate(double param0) { };
            return ev;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOSetter_double_Event target = new DG_Tweening_Core_DOSetter_double_Event(func);
            DG.Tweening.Core.DOSetter<double> ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            // Self variant of the double setter.
            DG_Tweening_Core_DOSetter_double_Event target = new DG_Tweening_Core_DOSetter_double_Event(func, self);
            DG.Tweening.Core.DOSetter<double> ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// Check for DOSetter&lt;double&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_double(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<double>), L, pos);
    }

    /// <summary>
    /// Push for DOSetter&lt;double&gt;.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_double(IntPtr L, DG.Tweening.Core.DOSetter<double> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Getter factory for int.
    /// </summary>
    public DG.Tweening.Core.DOGetter<int> DG_Tweening_Core_DOGetter_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // default(int) is 0.
            DG.Tweening.Core.DOGetter<int> ev = delegate() { return default(int); };
            return ev;
        }

        if (!flag)
        {
            // Plain path; the bound Call must return int.
            DG_Tweening_Core_DOGetter_int_Event target = new DG_Tweening_Core_DOGetter_int_Event(func);
            DG.Tweening.Core.DOGetter<int> ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            DG_Tweening_Core_DOGetter_int_Event target = new DG_Tweening_Core_DOGetter_int_Event(func, self);
            DG.Tweening.Core.DOGetter<int> ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// Check keyed to DOGetter&lt;int&gt;, a different closed type from DOGetter&lt;uint&gt; and
    /// DOGetter&lt;long&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<int>), L, pos);
    }

    /// <summary>
    /// Push for DOGetter&lt;int&gt;.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_int(IntPtr L, DG.Tweening.Core.DOGetter<int> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Setter factory for int.
    /// </summary>
    public DG.Tweening.Core.DOSetter<int> DG_Tweening_Core_DOSetter_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The int argument is ignored, whether it is negative, zero or positive.
            DG.Tweening.Core.DOSetter<int> ev = delegate(int param0) { };
            return ev;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOSetter_int_Event target = new DG_Tweening_Core_DOSetter_int_Event(func);
            DG.Tweening.Core.DOSetter<int> ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            // Self variant of the int setter.
            DG_Tweening_Core_DOSetter_int_Event target = new DG_Tweening_Core_DOSetter_int_Event(func, self);
            DG.Tweening.Core.DOSetter<int> ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// Check for DOSetter&lt;int&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<int>), L, pos);
    }

    /// <summary>
    /// Push for DOSetter&lt;int&gt;.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_int(IntPtr L, DG.Tweening.Core.DOSetter<int> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Getter factory for uint.
    /// </summary>
    public DG.Tweening.Core.DOGetter<uint> DG_Tweening_Core_DOGetter_uint(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // default(uint) is 0, the bottom of the uint range, so the fallback cannot report any
            // value below it.
            DG.Tweening.Core.DOGetter<uint> ev = delegate() { return default(uint); };
            return ev;
        }

        if (!flag)
        {
            // Plain binding; Call must return uint.
            DG_Tweening_Core_DOGetter_uint_Event target = new DG_Tweening_Core_DOGetter_uint_Event(func);
            DG.Tweening.Core.DOGetter<uint> ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            DG_Tweening_Core_DOGetter_uint_Event target = new DG_Tweening_Core_DOGetter_uint_Event(func, self);
            DG.Tweening.Core.DOGetter<uint> ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// Check for DOGetter&lt;uint&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_uint(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<uint>), L, pos);
    }

    /// <summary>
    /// Push for DOGetter&lt;uint&gt;.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_uint(IntPtr L, DG.Tweening.Core.DOGetter<uint> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Setter factory for uint.
    /// </summary>
    public DG.Tweening.Core.DOSetter<uint> DG_Tweening_Core_DOSetter_uint(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Fallback that drops the uint it is given.
            DG.Tweening.Core.DOSetter<uint> ev = delegate(uint param0) { };
            return ev;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOSetter_uint_Event target = new DG_Tweening_Core_DOSetter_uint_Event(func);
            DG.Tweening.Core.DOSetter<uint> ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            // Self variant of the uint setter.
            DG_Tweening_Core_DOSetter_uint_Event target = new DG_Tweening_Core_DOSetter_uint_Event(func, self);
            DG.Tweening.Core.DOSetter<uint> ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// Check for DOSetter&lt;uint&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_uint(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<uint>), L, pos);
    }

    /// <summary>
    /// Push for DOSetter&lt;uint&gt;.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_uint(IntPtr L, DG.Tweening.Core.DOSetter<uint> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Getter factory for long.
    /// </summary>
    public DG.Tweening.Core.DOGetter<long> DG_Tweening_Core_DOGetter_long(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback returns 0L, the value of default(long).
            DG.Tweening.Core.DOGetter<long> ev = delegate() { return default(long); };
            return ev;
        }

        if (!flag)
        {
            // Plain binding; Call must return long.
            DG_Tweening_Core_DOGetter_long_Event target = new DG_Tweening_Core_DOGetter_long_Event(func);
            DG.Tweening.Core.DOGetter<long> ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            DG_Tweening_Core_DOGetter_long_Event target = new DG_Tweening_Core_DOGetter_long_Event(func, self);
            DG.Tweening.Core.DOGetter<long> ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// Check for DOGetter&lt;long&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_long(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<long>), L, pos);
    }

    /// <summary>
    /// Push for DOGetter&lt;long&gt;.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_long(IntPtr L, DG.Tweening.Core.DOGetter<long> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Setter factory for long.
    /// </summary>
    public DG.Tweening.Core.DOSetter<long> DG_Tweening_Core_DOSetter_long(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Ignores the long it receives.
            DG.Tweening.Core.DOSetter<long> ev = delegate(long param0) { };
            return ev;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOSetter_long_Event target = new DG_Tweening_Core_DOSetter_long_Event(func);
            DG.Tweening.Core.DOSetter<long> ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            // Self variant of the long setter.
            DG_Tweening_Core_DOSetter_long_Event target = new DG_Tweening_Core_DOSetter_long_Event(func, self);
            DG.Tweening.Core.DOSetter<long> ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// Check for DOSetter&lt;long&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_long(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<long>), L, pos);
    }

    /// <summary>
    /// Push for DOSetter&lt;long&gt;.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_long(IntPtr L, DG.Tweening.Core.DOSetter<long> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Getter factory for ulong.
    /// </summary>
    public DG.Tweening.Core.DOGetter<ulong> DG_Tweening_Core_DOGetter_ulong(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // default(ulong) is 0UL.
            DG.Tweening.Core.DOGetter<ulong> ev = delegate() { return default(ulong); };
            return ev;
        }

        if (!flag)
        {
            // Plain binding; Call must return ulong.
            DG_Tweening_Core_DOGetter_ulong_Event target = new DG_Tweening_Core_DOGetter_ulong_Event(func);
            DG.Tweening.Core.DOGetter<ulong> ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            DG_Tweening_Core_DOGetter_ulong_Event target = new DG_Tweening_Core_DOGetter_ulong_Event(func, self);
            DG.Tweening.Core.DOGetter<ulong> ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// Check for DOGetter&lt;ulong&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_ulong(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<ulong>), L, pos);
    }

    /// <summary>
    /// Push for DOGetter&lt;ulong&gt;.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_ulong(IntPtr L, DG.Tweening.Core.DOGetter<ulong> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Setter factory for ulong.
    /// </summary>
    public DG.Tweening.Core.DOSetter<ulong> DG_Tweening_Core_DOSetter_ulong(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Fallback that discards the ulong.
            DG.Tweening.Core.DOSetter<ulong> ev = delegate(ulong param0) { };
            return ev;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOSetter_ulong_Event target = new DG_Tweening_Core_DOSetter_ulong_Event(func);
            DG.Tweening.Core.DOSetter<ulong> ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            // Self variant of the ulong setter.
            DG_Tweening_Core_DOSetter_ulong_Event target = new DG_Tweening_Core_DOSetter_ulong_Event(func, self);
            DG.Tweening.Core.DOSetter<ulong> ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// Check for DOSetter&lt;ulong&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_ulong(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<ulong>), L, pos);
    }

    /// <summary>
    /// Push for DOSetter&lt;ulong&gt;.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_ulong(IntPtr L, DG.Tweening.Core.DOSetter<ulong> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Getter factory for string, the only reference-typed element among the DOTween getters in
    /// this class apart from RectOffset.
    /// </summary>
    public DG.Tweening.Core.DOGetter<string> DG_Tweening_Core_DOGetter_string(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // string is a reference type, so default(string) is null; a consumer that reads Length
            // or calls methods on the result must handle null.
            DG.Tweening.Core.DOGetter<string> ev = delegate() { return default(string); };
            return ev;
        }

        if (!flag)
        {
            // Plain binding; Call must return string.
            DG_Tweening_Core_DOGetter_string_Event target = new DG_Tweening_Core_DOGetter_string_Event(func);
            DG.Tweening.Core.DOGetter<string> ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            DG_Tweening_Core_DOGetter_string_Event target = new DG_Tweening_Core_DOGetter_string_Event(func, self);
            DG.Tweening.Core.DOGetter<string> ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// Check for DOGetter&lt;string&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_string(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<string>), L, pos);
    }

    /// <summary>
    /// Push for DOGetter&lt;string&gt;.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_string(IntPtr L, DG.Tweening.Core.DOGetter<string> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Setter factory for string.
    /// </summary>
    public DG.Tweening.Core.DOSetter<string> DG_Tweening_Core_DOSetter_string(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The string is ignored, including when it is null.
            DG.Tweening.Core.DOSetter<string> ev = delegate(string param0) { };
            return ev;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOSetter_string_Event target = new DG_Tweening_Core_DOSetter_string_Event(func);
            DG.Tweening.Core.DOSetter<string> ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            // Self variant of the string setter.
            DG_Tweening_Core_DOSetter_string_Event target = new DG_Tweening_Core_DOSetter_string_Event(func, self);
            DG.Tweening.Core.DOSetter<string> ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// Check for DOSetter&lt;string&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_string(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<string>), L, pos);
    }

    /// <summary>
    /// Push for DOSetter&lt;string&gt;.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_string(IntPtr L, DG.Tweening.Core.DOSetter<string> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Getter factory for Vector2.
    /// </summary>
    public DG.Tweening.Core.DOGetter<Vector2> DG_Tweening_Core_DOGetter_UnityEngine_Vector2(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // default(Vector2) has x and y both 0, so the fallback reports the origin (0, 0).
            DG.Tweening.Core.DOGetter<Vector2> ev = delegate() { return default(Vector2); };
            return ev;
        }

        if (!flag)
        {
            // Plain binding; Call must return Vector2.
            DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(func);
            DG.Tweening.Core.DOGetter<Vector2> ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(func, self);
            DG.Tweening.Core.DOGetter<Vector2> ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// Check for DOGetter&lt;Vector2&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector2(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<Vector2>), L, pos);
    }

    /// <summary>
    /// Push for DOGetter&lt;Vector2&gt;.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector2(IntPtr L, DG.Tweening.Core.DOGetter<Vector2> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Setter factory for Vector2.
    /// </summary>
    public DG.Tweening.Core.DOSetter<Vector2> DG_Tweening_Core_DOSetter_UnityEngine_Vector2(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The Vector2 arrives by value and is discarded.
            DG.Tweening.Core.DOSetter<Vector2> ev = delegate(Vector2 param0) { };
            return ev;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(func);
            DG.Tweening.Core.DOSetter<Vector2> ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            // Self variant of the Vector2 setter.
            DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(func, self);
            DG.Tweening.Core.DOSetter<Vector2> ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// Check for DOSetter&lt;Vector2&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector2(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<Vector2>), L, pos);
    }

    /// <summary>
    /// Push for DOSetter&lt;Vector2&gt;.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector2(IntPtr L, DG.Tweening.Core.DOSetter<Vector2> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Getter factory for Vector3.
    /// </summary>
    public DG.Tweening.Core.DOGetter<Vector3> DG_Tweening_Core_DOGetter_UnityEngine_Vector3(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // default(Vector3) is (0, 0, 0), equal to Vector3.zero.
            DG.Tweening.Core.DOGetter<Vector3> ev = delegate() { return default(Vector3); };
            return ev;
        }

        if (!flag)
        {
            // Plain binding; Call must return Vector3.
            DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(func);
            DG.Tweening.Core.DOGetter<Vector3> ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(func, self);
            DG.Tweening.Core.DOGetter<Vector3> ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// Check for DOGetter&lt;Vector3&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector3(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<Vector3>), L, pos);
    }

    /// <summary>
    /// Push for DOGetter&lt;Vector3&gt;.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector3(IntPtr L, DG.Tweening.Core.DOGetter<Vector3> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Setter factory for Vector3.
    /// </summary>
    public DG.Tweening.Core.DOSetter<Vector3> DG_Tweening_Core_DOSetter_UnityEngine_Vector3(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Fallback that ignores the Vector3 value.
            DG.Tweening.Core.DOSetter<Vector3> ev = delegate(Vector3 param0) { };
            return ev;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(func);
            DG.Tweening.Core.DOSetter<Vector3> ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            // Self variant of the Vector3 setter.
            DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(func, self);
            DG.Tweening.Core.DOSetter<Vector3> ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// Check for DOSetter&lt;Vector3&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector3(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<Vector3>), L, pos);
    }

    /// <summary>
    /// Push for DOSetter&lt;Vector3&gt;.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector3(IntPtr L, DG.Tweening.Core.DOSetter<Vector3> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Getter factory for Vector4.
    /// </summary>
    public DG.Tweening.Core.DOGetter<Vector4> DG_Tweening_Core_DOGetter_UnityEngine_Vector4(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // default(Vector4) has all four components 0.
            DG.Tweening.Core.DOGetter<Vector4> ev = delegate() { return default(Vector4); };
            return ev;
        }

        if (!flag)
        {
            // Plain binding; Call must return Vector4.
            DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(func);
            DG.Tweening.Core.DOGetter<Vector4> ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(func, self);
            DG.Tweening.Core.DOGetter<Vector4> ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// Check for DOGetter&lt;Vector4&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector4(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<Vector4>), L, pos);
    }

    /// <summary>
    /// Push for DOGetter&lt;Vector4&gt;.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector4(IntPtr L, DG.Tweening.Core.DOGetter<Vector4> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Setter factory for Vector4.
    /// </summary>
    public DG.Tweening.Core.DOSetter<Vector4> DG_Tweening_Core_DOSetter_UnityEngine_Vector4(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The Vector4 argument is discarded.
            DG.Tweening.Core.DOSetter<Vector4> ev = delegate(Vector4 param0) { };
            return ev;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(func);
            DG.Tweening.Core.DOSetter<Vector4> ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            // Self variant of the Vector4 setter.
            DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(func, self);
            DG.Tweening.Core.DOSetter<Vector4> ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// Check for DOSetter&lt;Vector4&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector4(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<Vector4>), L, pos);
    }

    /// <summary>
    /// Push for DOSetter&lt;Vector4&gt;.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector4(IntPtr L, DG.Tweening.Core.DOSetter<Vector4> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Getter factory for Quaternion.
    /// </summary>
    public DG.Tweening.Core.DOGetter<Quaternion> DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // default(Quaternion) has x, y, z and w all 0. That is not Quaternion.identity, which
            // is (0, 0, 0, 1), so a rotation read from this fallback is not a valid unit rotation.
            DG.Tweening.Core.DOGetter<Quaternion> ev = delegate() { return default(Quaternion); };
            return ev;
        }

        if (!flag)
        {
            // Plain binding; Call must return Quaternion.
            DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(func);
            DG.Tweening.Core.DOGetter<Quaternion> ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(func, self);
            DG.Tweening.Core.DOGetter<Quaternion> ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// Check for DOGetter&lt;Quaternion&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<Quaternion>), L, pos);
    }

    /// <summary>
    /// Push for DOGetter&lt;Quaternion&gt;.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(IntPtr L, DG.Tweening.Core.DOGetter<Quaternion> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Setter factory for Quaternion.
    /// </summary>
    public DG.Tweening.Core.DOSetter<Quaternion> DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Fallback that drops the Quaternion.
            DG.Tweening.Core.DOSetter<Quaternion> ev = delegate(Quaternion param0) { };
            return ev;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(func);
            DG.Tweening.Core.DOSetter<Quaternion> ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            // Self variant of the Quaternion setter.
            DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(func, self);
            DG.Tweening.Core.DOSetter<Quaternion> ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// Check for DOSetter&lt;Quaternion&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<Quaternion>), L, pos);
    }

    /// <summary>
    /// Push for DOSetter&lt;Quaternion&gt;.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(IntPtr L, DG.Tweening.Core.DOSetter<Quaternion> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Getter factory for Color.
    /// </summary>
    public DG.Tweening.Core.DOGetter<Color> DG_Tweening_Core_DOGetter_UnityEngine_Color(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // default(Color) is (0, 0, 0, 0). Its alpha is 0, so it is fully transparent, unlike
            // Color.black, whose alpha is 1.
            DG.Tweening.Core.DOGetter<Color> ev = delegate() { return default(Color); };
            return ev;
        }

        if (!flag)
        {
            // Plain binding; Call must return Color.
            DG_Tweening_Core_DOGetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(func);
            DG.Tweening.Core.DOGetter<Color> ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(func, self);
            DG.Tweening.Core.DOGetter<Color> ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// Check for DOGetter&lt;Color&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Color(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<Color>), L, pos);
    }

    /// <summary>
    /// Push for DOGetter&lt;Color&gt;.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Color(IntPtr L, DG.Tweening.Core.DOGetter<Color> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Setter factory for Color.
    /// </summary>
    public DG.Tweening.Core.DOSetter<Color> DG_Tweening_Core_DOSetter_UnityEngine_Color(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The Color argument is ignored.
            DG.Tweening.Core.DOSetter<Color> ev = delegate(Color param0) { };
            return ev;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(func);
            DG.Tweening.Core.DOSetter<Color> ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            // Self variant of the Color setter.
            DG_Tweening_Core_DOSetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(func, self);
            DG.Tweening.Core.DOSetter<Color> ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// Check for DOSetter&lt;Color&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Color(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<Color>), L, pos);
    }

    /// <summary>
    /// Push for DOSetter&lt;Color&gt;.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Color(IntPtr L, DG.Tweening.Core.DOSetter<Color> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Getter factory for Rect.
    /// </summary>
    public DG.Tweening.Core.DOGetter<Rect> DG_Tweening_Core_DOGetter_UnityEngine_Rect(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // default(Rect) has x, y, width and height all 0, a zero-sized rectangle at the
            // origin.
            DG.Tweening.Core.DOGetter<Rect> ev = delegate() { return default(Rect); };
            return ev;
        }

        if (!flag)
        {
            // Plain binding; Call must return Rect.
            DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(func);
            DG.Tweening.Core.DOGetter<Rect> ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(func, self);
            DG.Tweening.Core.DOGetter<Rect> ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// Check for DOGetter&lt;Rect&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Rect(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<Rect>), L, pos);
    }

    /// <summary>
    /// Push for DOGetter&lt;Rect&gt;.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Rect(IntPtr L, DG.Tweening.Core.DOGetter<Rect> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Setter factory for Rect.
    /// </summary>
    public DG.Tweening.Core.DOSetter<Rect> DG_Tweening_Core_DOSetter_UnityEngine_Rect(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Fallback that discards the Rect.
            DG.Tweening.Core.DOSetter<Rect> ev = delegate(Rect param0) { };
            return ev;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(func);
            DG.Tweening.Core.DOSetter<Rect> ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            // Self variant of the Rect setter.
            DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(func, self);
            DG.Tweening.Core.DOSetter<Rect> ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// Check for DOSetter&lt;Rect&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Rect(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<Rect>), L, pos);
    }

    /// <summary>
    /// Push for DOSetter&lt;Rect&gt;.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Rect(IntPtr L, DG.Tweening.Core.DOSetter<Rect> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Getter factory for RectOffset, which unlike Rect is a class.
    /// </summary>
    public DG.Tweening.Core.DOGetter<RectOffset> DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Because RectOffset is a reference type, default(RectOffset) is null rather than an
            // offset with zero sides, so a consumer must not dereference the result unchecked.
            DG.Tweening.Core.DOGetter<RectOffset> ev = delegate() { return default(RectOffset); };
            return ev;
        }

        if (!flag)
        {
            // Plain binding; Call must return RectOffset.
            DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(func);
            DG.Tweening.Core.DOGetter<RectOffset> ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(func, self);
            DG.Tweening.Core.DOGetter<RectOffset> ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// Check for DOGetter&lt;RectOffset&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<RectOffset>), L, pos);
    }

    /// <summary>
    /// Push for DOGetter&lt;RectOffset&gt;.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(IntPtr L, DG.Tweening.Core.DOGetter<RectOffset> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Setter factory for RectOffset.
    /// </summary>
    public DG.Tweening.Core.DOSetter<RectOffset> DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The RectOffset reference is ignored, so the object it points to is left unmodified.
            DG.Tweening.Core.DOSetter<RectOffset> ev = delegate(RectOffset param0) { };
            return ev;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(func);
            DG.Tweening.Core.DOSetter<RectOffset> ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            // Self variant of the RectOffset setter.
            DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(func, self);
            DG.Tweening.Core.DOSetter<RectOffset> ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// Check for DOSetter&lt;RectOffset&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<RectOffset>), L, pos);
    }

    /// <summary>
    /// Push for DOSetter&lt;RectOffset&gt;.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(IntPtr L, DG.Tweening.Core.DOSetter<RectOffset> o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Null func gives a handler that ignores the driven RectTransform it is given.
    /// </summary>
    public RectTransform.ReapplyDrivenProperties UnityEngine_RectTransform_ReapplyDrivenProperties(LuaFunction func, LuaTable self, bool flag)
    {
        // The null check runs first, so neither self nor flag affects the result when func is
        // missing.
        if (func == null)
        {
            RectTransform.ReapplyDrivenProperties ev = delegate(RectTransform param0) { };
            return ev;
        }

        if (!flag)
        {
            // The wrapper must provide a Call that accepts a RectTransform to bind as
            // ReapplyDrivenProperties.
            UnityEngine_RectTransform_ReapplyDrivenProperties_Event target = new UnityEngine_RectTransform_ReapplyDrivenProperties_Event(func);
            RectTransform.ReapplyDrivenProperties ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            UnityEngine_RectTransform_ReapplyDrivenProperties_Event target = new UnityEngine_RectTransform_ReapplyDrivenProperties_Event(func, self);
            RectTransform.ReapplyDrivenProperties ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// Check for the nested type RectTransform.ReapplyDrivenProperties.
    /// </summary>
    private bool Check_UnityEngine_RectTransform_ReapplyDrivenProperties(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(RectTransform.ReapplyDrivenProperties), L, pos);
    }

    /// <summary>
    /// Push for ReapplyDrivenProperties.
    /// </summary>
    private void Push_UnityEngine_RectTransform_ReapplyDrivenProperties(IntPtr L, RectTransform.ReapplyDrivenProperties o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Null func gives a camera callback that ignores the Camera it is given.
    /// </summary>
    public Camera.CameraCallback UnityEngine_Camera_CameraCallback(LuaFunction func, LuaTable self, bool flag)
    {
        // A missing func short-circuits here for the camera delegate before any wrapper is built.
        if (func == null)
        {
            Camera.CameraCallback ev = delegate(Camera param0) { };
            return ev;
        }

        if (!flag)
        {
            UnityEngine_Camera_CameraCallback_Event target = new UnityEngine_Camera_CameraCallback_Event(func);
            Camera.CameraCallback ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            // Self path: the camera wrapper holds func and self, and the delegate targets
            // CallWithSelf.
            UnityEngine_Camera_CameraCallback_Event target = new UnityEngine_Camera_CameraCallback_Event(func, self);
            Camera.CameraCallback ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// Check for Camera.CameraCallback.
    /// </summary>
    private bool Check_UnityEngine_Camera_CameraCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Camera.CameraCallback), L, pos);
    }

    /// <summary>
    /// Push for Camera.CameraCallback.
    /// </summary>
    private void Push_UnityEngine_Camera_CameraCallback(IntPtr L, Camera.CameraCallback o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Null func gives a reader that leaves the sample buffer as it is.
    /// </summary>
    public AudioClip.PCMReaderCallback UnityEngine_AudioClip_PCMReaderCallback(LuaFunction func, LuaTable self, bool flag)
    {
        // The sole argument is a float[] supplied by the caller; on the null-func path nothing
        // writes to it.
        if (func == null)
        {
            AudioClip.PCMReaderCallback ev = delegate(float[] param0) { };
            return ev;
        }

        if (!flag)
        {
            // Call must accept a float[] to bind as PCMReaderCallback. Whether the array is filled
            // then depends on the wrapper, not on this factory.
            UnityEngine_AudioClip_PCMReaderCallback_Event target = new UnityEngine_AudioClip_PCMReaderCallback_Event(func);
            AudioClip.PCMReaderCallback ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            UnityEngine_AudioClip_PCMReaderCallback_Event target = new UnityEngine_AudioClip_PCMReaderCallback_Event(func, self);
            AudioClip.PCMReaderCallback ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// Check for AudioClip.PCMReaderCallback.
    /// </summary>
    private bool Check_UnityEngine_AudioClip_PCMReaderCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(AudioClip.PCMReaderCallback), L, pos);
    }

    /// <summary>
    /// Push for PCMReaderCallback.
    /// </summary>
    private void Push_UnityEngine_AudioClip_PCMReaderCallback(IntPtr L, AudioClip.PCMReaderCallback o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Factory for AudioClip.PCMSetPositionCallback, which receives a single int.
    /// </summary>
    public AudioClip.PCMSetPositionCallback UnityEngine_AudioClip_PCMSetPositionCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The int position argument is ignored by the fallback.
            AudioClip.PCMSetPositionCallback ev = delegate(int param0) { };
            return ev;
        }

        if (!flag)
        {
            UnityEngine_AudioClip_PCMSetPositionCallback_Event target = new UnityEngine_AudioClip_PCMSetPositionCallback_Event(func);
            AudioClip.PCMSetPositionCallback ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            // Self variant for PCMSetPositionCallback.
            UnityEngine_AudioClip_PCMSetPositionCallback_Event target = new UnityEngine_AudioClip_PCMSetPositionCallback_Event(func, self);
            AudioClip.PCMSetPositionCallback ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// Check for AudioClip.PCMSetPositionCallback, separate from the reader callback even though
    /// both are nested in AudioClip.
    /// </summary>
    private bool Check_UnityEngine_AudioClip_PCMSetPositionCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(AudioClip.PCMSetPositionCallback), L, pos);
    }

    /// <summary>
    /// Push for PCMSetPositionCallback.
    /// </summary>
    private void Push_UnityEngine_AudioClip_PCMSetPositionCallback(IntPtr L, AudioClip.PCMSetPositionCallback o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Null func gives a handler that does nothing when the room is left.
    /// </summary>
    public TencentMobileGaming.QAVExitRoomComplete TencentMobileGaming_QAVExitRoomComplete(LuaFunction func, LuaTable self, bool flag)
    {
        // No arguments are involved, so the only choice made here is between the empty delegate
        // and a wrapper.
        if (func == null)
        {
            TencentMobileGaming.QAVExitRoomComplete ev = delegate() { };
            return ev;
        }

        if (!flag)
        {
            // Plain wrapper for QAVExitRoomComplete, bound to its parameterless Call.
            TencentMobileGaming_QAVExitRoomComplete_Event target = new TencentMobileGaming_QAVExitRoomComplete_Event(func);
            TencentMobileGaming.QAVExitRoomComplete ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            TencentMobileGaming_QAVExitRoomComplete_Event target = new TencentMobileGaming_QAVExitRoomComplete_Event(func, self);
            TencentMobileGaming.QAVExitRoomComplete ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// Check for TencentMobileGaming.QAVExitRoomComplete.
    /// </summary>
    private bool Check_TencentMobileGaming_QAVExitRoomComplete(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(TencentMobileGaming.QAVExitRoomComplete), L, pos);
    }

    /// <summary>
    /// Push for QAVExitRoomComplete.
    /// </summary>
    private void Push_TencentMobileGaming_QAVExitRoomComplete(IntPtr L, TencentMobileGaming.QAVExitRoomComplete o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Factory for TencentMobileGaming.QAVRoomDisconnect, taking an int and a string, the same
    /// shape as QAVEnterRoomComplete but a separate type.
    /// </summary>
    public TencentMobileGaming.QAVRoomDisconnect TencentMobileGaming_QAVRoomDisconnect(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Both arguments are discarded by the fallback.
            TencentMobileGaming.QAVRoomDisconnect ev = delegate(int param0, string param1) { };
            return ev;
        }

        if (!flag)
        {
            TencentMobileGaming_QAVRoomDisconnect_Event target = new TencentMobileGaming_QAVRoomDisconnect_Event(func);
            TencentMobileGaming.QAVRoomDisconnect ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            // Self variant for QAVRoomDisconnect.
            TencentMobileGaming_QAVRoomDisconnect_Event target = new TencentMobileGaming_QAVRoomDisconnect_Event(func, self);
            TencentMobileGaming.QAVRoomDisconnect ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// Check for TencentMobileGaming.QAVRoomDisconnect.
    /// </summary>
    private bool Check_TencentMobileGaming_QAVRoomDisconnect(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(TencentMobileGaming.QAVRoomDisconnect), L, pos);
    }

    /// <summary>
    /// Push for QAVRoomDisconnect.
    /// </summary>
    private void Push_TencentMobileGaming_QAVRoomDisconnect(IntPtr L, TencentMobileGaming.QAVRoomDisconnect o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Null func gives a handler that ignores the event id, the count and the openId list.
    /// </summary>
    public TencentMobileGaming.QAVEndpointsUpdateInfo TencentMobileGaming_QAVEndpointsUpdateInfo(LuaFunction func, LuaTable self, bool flag)
    {
        // This is the only signature here with two ints followed by a string[]; the null-func case
        // returns before any wrapper is created.
        if (func == null)
        {
            TencentMobileGaming.QAVEndpointsUpdateInfo ev = delegate(int param0, int param1, string[] param2) { };
            return ev;
        }

        if (!flag)
        {
            // Call must accept int, int and string[] in that order to bind as
            // QAVEndpointsUpdateInfo.
            TencentMobileGaming_QAVEndpointsUpdateInfo_Event target = new TencentMobileGaming_QAVEndpointsUpdateInfo_Event(func);
            TencentMobileGaming.QAVEndpointsUpdateInfo ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            TencentMobileGaming_QAVEndpointsUpdateInfo_Event target = new TencentMobileGaming_QAVEndpointsUpdateInfo_Event(func, self);
            TencentMobileGaming.QAVEndpointsUpdateInfo ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// Check for TencentMobileGaming.QAVEndpointsUpdateInfo.
    /// </summary>
    private bool Check_TencentMobileGaming_QAVEndpointsUpdateInfo(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(TencentMobileGaming.QAVEndpointsUpdateInfo), L, pos);
    }

    /// <summary>
    /// Push for QAVEndpointsUpdateInfo.
    /// </summary>
    private void Push_TencentMobileGaming_QAVEndpointsUpdateInfo(IntPtr L, TencentMobileGaming.QAVEndpointsUpdateInfo o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Factory for TencentMobileGaming.QAVOnRoomTypeChangedEvent, which takes one int.
    /// </summary>
    public TencentMobileGaming.QAVOnRoomTypeChangedEvent TencentMobileGaming_QAVOnRoomTypeChangedEvent(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Fallback that ignores the int.
            TencentMobileGaming.QAVOnRoomTypeChangedEvent ev = delegate(int param0) { };
            return ev;
        }

        if (!flag)
        {
            TencentMobileGaming_QAVOnRoomTypeChangedEvent_Event target = new TencentMobileGaming_QAVOnRoomTypeChangedEvent_Event(func);
            TencentMobileGaming.QAVOnRoomTypeChangedEvent ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            // Self variant for QAVOnRoomTypeChangedEvent.
            TencentMobileGaming_QAVOnRoomTypeChangedEvent_Event target = new TencentMobileGaming_QAVOnRoomTypeChangedEvent_Event(func, self);
            TencentMobileGaming.QAVOnRoomTypeChangedEvent ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// Check for QAVOnRoomTypeChangedEvent.
    /// </summary>
    private bool Check_TencentMobileGaming_QAVOnRoomTypeChangedEvent(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(TencentMobileGaming.QAVOnRoomTypeChangedEvent), L, pos);
    }

    /// <summary>
    /// Push for QAVOnRoomTypeChangedEvent.
    /// </summary>
    private void Push_TencentMobileGaming_QAVOnRoomTypeChangedEvent(IntPtr L, TencentMobileGaming.QAVOnRoomTypeChangedEvent o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Factory for TencentMobileGaming.QAVAudioRouteChangeCallback, which also takes a single int
    /// but is a different delegate type from the room-type event.
    /// </summary>
    public TencentMobileGaming.QAVAudioRouteChangeCallback TencentMobileGaming_QAVAudioRouteChangeCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The int argument is dropped.
            TencentMobileGaming.QAVAudioRouteChangeCallback ev = delegate(int param0) { };
            return ev;
        }

        if (!flag)
        {
            // Plain binding for the audio route delegate.
            TencentMobileGaming_QAVAudioRouteChangeCallback_Event target = new TencentMobileGaming_QAVAudioRouteChangeCallback_Event(func);
            TencentMobileGaming.QAVAudioRouteChangeCallback ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            TencentMobileGaming_QAVAudioRouteChangeCallback_Event target = new TencentMobileGaming_QAVAudioRouteChangeCallback_Event(func, self);
            TencentMobileGaming.QAVAudioRouteChangeCallback ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// Check for QAVAudioRouteChangeCallback.
    /// </summary>
    private bool Check_TencentMobileGaming_QAVAudioRouteChangeCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(TencentMobileGaming.QAVAudioRouteChangeCallback), L, pos);
    }

    /// <summary>
    /// Push for QAVAudioRouteChangeCallback.
    /// </summary>
    private void Push_TencentMobileGaming_QAVAudioRouteChangeCallback(IntPtr L, TencentMobileGaming.QAVAudioRouteChangeCallback o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Factory for TencentMobileGaming.QAVRecordFileCompleteCallback, taking an int and a string.
    /// </summary>
    public TencentMobileGaming.QAVRecordFileCompleteCallback TencentMobileGaming_QAVRecordFileCompleteCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Both arguments are ignored by the fallback.
            TencentMobileGaming.QAVRecordFileCompleteCallback ev = delegate(int param0, string param1) { };
            return ev;
        }

        if (!flag)
        {
            TencentMobileGaming_QAVRecordFileCompleteCallback_Event target = new TencentMobileGaming_QAVRecordFileCompleteCallback_Event(func);
            TencentMobileGaming.QAVRecordFileCompleteCallback ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            // Self variant for the record-complete delegate.
            TencentMobileGaming_QAVRecordFileCompleteCallback_Event target = new TencentMobileGaming_QAVRecordFileCompleteCallback_Event(func, self);
            TencentMobileGaming.QAVRecordFileCompleteCallback ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// Check for QAVRecordFileCompleteCallback.
    /// </summary>
    private bool Check_TencentMobileGaming_QAVRecordFileCompleteCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(TencentMobileGaming.QAVRecordFileCompleteCallback), L, pos);
    }

    /// <summary>
    /// Push for QAVRecordFileCompleteCallback.
    /// </summary>
    private void Push_TencentMobileGaming_QAVRecordFileCompleteCallback(IntPtr L, TencentMobileGaming.QAVRecordFileCompleteCallback o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Factory for TencentMobileGaming.QAVUploadFileCompleteCallback, which takes an int and two
    /// strings.
    /// </summary>
    public TencentMobileGaming.QAVUploadFileCompleteCallback TencentMobileGaming_QAVUploadFileCompleteCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback discards all three arguments.
            TencentMobileGaming.QAVUploadFileCompleteCallback ev = delegate(int param0, string param1, string param2) { };
            return ev;
        }

        if (!flag)
        {
            // Plain binding; Call must take int, string, string.
            TencentMobileGaming_QAVUploadFileCompleteCallback_Event target = new TencentMobileGaming_QAVUploadFileCompleteCallback_Event(func);
            TencentMobileGaming.QAVUploadFileCompleteCallback ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            TencentMobileGaming_QAVUploadFileCompleteCallback_Event target = new TencentMobileGaming_QAVUploadFileCompleteCallback_Event(func, self);
            TencentMobileGaming.QAVUploadFileCompleteCallback ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// Check for QAVUploadFileCompleteCallback.
    /// </summary>
    private bool Check_TencentMobileGaming_QAVUploadFileCompleteCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(TencentMobileGaming.QAVUploadFileCompleteCallback), L, pos);
    }

    /// <summary>
    /// Push for QAVUploadFileCompleteCallback.
    /// </summary>
    private void Push_TencentMobileGaming_QAVUploadFileCompleteCallback(IntPtr L, TencentMobileGaming.QAVUploadFileCompleteCallback o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Factory for TencentMobileGaming.QAVDownloadFileCompleteCallback. Its int, string, string
    /// shape matches the upload callback, but it is a distinct type with its own wrapper.
    /// </summary>
    public TencentMobileGaming.QAVDownloadFileCompleteCallback TencentMobileGaming_QAVDownloadFileCompleteCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // All three arguments are ignored.
            TencentMobileGaming.QAVDownloadFileCompleteCallback ev = delegate(int param0, string param1, string param2) { };
            return ev;
        }

        if (!flag)
        {
            TencentMobileGaming_QAVDownloadFileCompleteCallback_Event target = new TencentMobileGaming_QAVDownloadFileCompleteCallback_Event(func);
            TencentMobileGaming.QAVDownloadFileCompleteCallback ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            // Self variant for the download-complete delegate.
            TencentMobileGaming_QAVDownloadFileCompleteCallback_Event target = new TencentMobileGaming_QAVDownloadFileCompleteCallback_Event(func, self);
            TencentMobileGaming.QAVDownloadFileCompleteCallback ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// Check for QAVDownloadFileCompleteCallback.
    /// </summary>
    private bool Check_TencentMobileGaming_QAVDownloadFileCompleteCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(TencentMobileGaming.QAVDownloadFileCompleteCallback), L, pos);
    }

    /// <summary>
    /// Push for QAVDownloadFileCompleteCallback.
    /// </summary>
    private void Push_TencentMobileGaming_QAVDownloadFileCompleteCallback(IntPtr L, TencentMobileGaming.QAVDownloadFileCompleteCallback o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Factory for TencentMobileGaming.QAVPlayFileCompleteCallback, taking an int and a string.
    /// </summary>
    public TencentMobileGaming.QAVPlayFileCompleteCallback TencentMobileGaming_QAVPlayFileCompleteCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Fallback that drops both arguments.
            TencentMobileGaming.QAVPlayFileCompleteCallback ev = delegate(int param0, string param1) { };
            return ev;
        }

        if (!flag)
        {
            // Plain binding for the play-complete delegate.
            TencentMobileGaming_QAVPlayFileCompleteCallback_Event target = new TencentMobileGaming_QAVPlayFileCompleteCallback_Event(func);
            TencentMobileGaming.QAVPlayFileCompleteCallback ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            TencentMobileGaming_QAVPlayFileCompleteCallback_Event target = new TencentMobileGaming_QAVPlayFileCompleteCallback_Event(func, self);
            TencentMobileGaming.QAVPlayFileCompleteCallback ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// Check for QAVPlayFileCompleteCallback.
    /// </summary>
    private bool Check_TencentMobileGaming_QAVPlayFileCompleteCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(TencentMobileGaming.QAVPlayFileCompleteCallback), L, pos);
    }

    /// <summary>
    /// Push for QAVPlayFileCompleteCallback.
    /// </summary>
    private void Push_TencentMobileGaming_QAVPlayFileCompleteCallback(IntPtr L, TencentMobileGaming.QAVPlayFileCompleteCallback o)
    {
        ToLua.Push(L, o);
    }
    /// <summary>
    /// Factory for TencentMobileGaming.QAVSpeechToTextCallback, whose arguments are an int and two
    /// strings.
    /// </summary>
    public TencentMobileGaming.QAVSpeechToTextCallback TencentMobileGaming_QAVSpeechToTextCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The int and both strings are discarded by the fallback.
            TencentMobileGaming.QAVSpeechToTextCallback ev = delegate(int param0, string param1, string param2) { };
            return ev;
        }

        if (!flag)
        {
            TencentMobileGaming_QAVSpeechToTextCallback_Event target = new TencentMobileGaming_QAVSpeechToTextCallback_Event(func);
            TencentMobileGaming.QAVSpeechToTextCallback ev = target.Call;
            target.method = ev.Method;
            return ev;
        }
        else
        {
            // Self variant: func and self go to the speech-to-text wrapper, and the delegate
            // targets CallWithSelf.
            TencentMobileGaming_QAVSpeechToTextCallback_Event target = new TencentMobileGaming_QAVSpeechToTextCallback_Event(func, self);
            TencentMobileGaming.QAVSpeechToTextCallback ev = target.CallWithSelf;
            target.method = ev.Method;
            return ev;
        }
    }
    /// <summary>
    /// Check for QAVSpeechToTextCallback.
    /// </summary>
    private bool Check_TencentMobileGaming_QAVSpeechToTextCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(TencentMobileGaming.QAVSpeechToTextCallback), L, pos);
    }

    /// <summary>
    /// Push for QAVSpeechToTextCallback, handing o to ToLua.Push as received.
    /// </summary>
    private void Push_TencentMobileGaming_QAVSpeechToTextCallback(IntPtr L, TencentMobileGaming.QAVSpeechToTextCallback o)
    {
        ToLua.Push(L, o);
    }
}
