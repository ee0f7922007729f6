// Stand-in for the Unity engine: coroutines, yield instructions, async operations and scene loading.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Coroutine
    {
        // The running IEnumerator on top; a yielded IEnumerator is pushed and runs to its end first.
        readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        object wait;
        int waitStep;
        Coroutine waiter;
        internal bool done;

        Coroutine(IEnumerator routine) { stack.Push(routine); }

        internal static Coroutine Start(IEnumerator routine)
        {
            Coroutine coroutine = new Coroutine(routine);
            Engine.coroutines.Add(coroutine);
            coroutine.Resume();
            return coroutine;
        }

        // null, WaitForEndOfFrame and anything else resume at a later frame than the one they were yielded in.
        internal bool Ready {
            get {
                if (wait is Coroutine coroutine) return coroutine.done;
                if (wait is AsyncOperation operation) return operation.isDone;
                if (wait is WWW www) return www.isDone;
                return Engine.step > waitStep;
            }
        }

        internal void Resume()
        {
            try {
                while (stack.Count > 0) {
                    IEnumerator top = stack.Peek();
                    if (!top.MoveNext()) {
                        stack.Pop();
                        continue;
                    }
                    object current = top.Current;
                    if (current is IEnumerator nested) {
                        stack.Push(nested);
                        continue;
                    }
                    if (current is Coroutine child) {
                        if (child.done)
                            continue;
                        child.waiter = this;
                    }
                    wait = current;
                    waitStep = Engine.step;
                    return;
                }
            } catch (Exception e) {
                Debug.LogError(e);
            }
            done = true;
            wait = null;
            stack.Clear();
            // The coroutine waiting on this one goes on in the same frame, as in the engine.
            Coroutine parent = waiter;
            waiter = null;
            if (parent != null && !parent.done)
                parent.Resume();
        }
    }

    public sealed class WaitForEndOfFrame
    {
    }

    public class AsyncOperation
    {
        // Done once a frame later than this one has begun; -1 is done at once.
        internal int doneAfterStep = -1;

        public bool isDone { get { return Engine.step > doneAfterStep; } }
    }

    public class AssetBundleCreateRequest : AsyncOperation
    {
        public AssetBundle assetBundle { get; internal set; }
    }

    public class AssetBundleRequest : AsyncOperation
    {
        public Object asset { get; internal set; }
    }
}

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single, Additive }

    public static class SceneManager
    {
        // No scene file exists: the operation completes after one frame and loads nothing.
        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode)
        {
            return new AsyncOperation { doneAfterStep = Engine.step };
        }
    }
}
