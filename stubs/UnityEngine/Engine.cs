// Stand-in for the Unity engine: the frame loop that drives components and coroutines, Time and Debug.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
    public static class Engine
    {
        public static string AppFolder;
        public static NetworkReachability Reachability = NetworkReachability.ReachableViaLocalAreaNetwork;
        public static readonly List<string> Logs = new List<string>();
        public static bool IsQuit { get; internal set; }

        internal static int frameCount;
        internal static int step;
        internal static readonly Stopwatch clock = Stopwatch.StartNew();
        internal static readonly List<GameObject> scene = new List<GameObject>();
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();

        public static void Reset()
        {
            scene.Clear();
            behaviours.Clear();
            coroutines.Clear();
            lock (Logs)
                Logs.Clear();
            IsQuit = false;
            frameCount = 0;
            step = 0;
        }

        public static void Step()
        {
            step++;
            MonoBehaviour[] list = behaviours.ToArray();
            foreach (MonoBehaviour behaviour in list) {
                if (!behaviour.started) {
                    behaviour.started = true;
                    SendMessage(behaviour, "Start", null);
                }
            }
            foreach (MonoBehaviour behaviour in list)
                SendMessage(behaviour, "Update", null);
            foreach (Coroutine coroutine in coroutines.ToArray()) {
                if (!coroutine.done && coroutine.Ready)
                    coroutine.Resume();
            }
            coroutines.RemoveAll(c => c.done);
            frameCount++;
            Thread.Sleep(1);
        }

        public static bool RunUntil(Func<bool> done, double timeoutSeconds = 30)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && !IsQuit && watch.Elapsed.TotalSeconds < timeoutSeconds)
                Step();
            return done();
        }

        public static int Run(int maxFrames)
        {
            int frames = 0;
            while (!IsQuit && (maxFrames == 0 || frames < maxFrames)) {
                Step();
                frames++;
            }
            return frames;
        }

        internal static void Log(string line)
        {
            lock (Logs)
                Logs.Add(line);
            Console.WriteLine(line);
        }

        // Calls the first method of that name with at most one parameter, private ones and those of
        // base classes included; an exception is logged, and a returned IEnumerator runs as a coroutine.
        internal static void SendMessage(Component target, string methodName, object value)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType) {
                foreach (MethodInfo method in type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
                    int count = method.GetParameters().Length;
                    if (method.Name != methodName || count > 1)
                        continue;
                    try {
                        object result = method.Invoke(target, count == 0 ? null : new object[] { value });
                        if (result is IEnumerator routine)
                            Coroutine.Start(routine);
                    } catch (TargetInvocationException e) {
                        Debug.LogError(e.InnerException);
                    }
                    return;
                }
            }
        }
    }

    public static class Time
    {
        public static int frameCount { get { return Engine.frameCount; } }
        public static float realtimeSinceStartup { get { return (float)Engine.clock.Elapsed.TotalSeconds; } }
    }

    public static class Debug
    {
        public static void Log(object message) { Engine.Log(Text(message)); }
        /// <summary>
        /// Warnings and errors become the same plain log line as Log, with no mark of their level,
        /// where Unity records each with its LogType.
        /// </summary>
        public static void LogWarning(object message) { Engine.Log(Text(message)); }
        public static void LogError(object message) { Engine.Log(Text(message)); }

        static string Text(object message) { return message == null ? "Null" : message.ToString(); }
    }
}
