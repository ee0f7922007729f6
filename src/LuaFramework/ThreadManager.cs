/*
 * Runs background work for Lua and hands its results back on Unity's main thread. AddEvent
 * dispatches on ThreadEvent.Key, and only "UpdateDownload" does anything; the download's WebClient
 * handlers push notices into a locked queue with Post, and Update drains that queue each frame,
 * calling each notice's callback there. A ThreadEvent carries the key, its parameters and the
 * callback that receives the NotiData.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;
using LuaFramework.Common;

namespace LuaFramework {
    public class ThreadEvent {
        public string Key;
        public List<object> evParams = new List<object>();
        public Action<NotiData> callBackFunc;
    }

    public class ThreadManager : Manager {
        /// <summary>
        /// A callback paired with the data to pass it, kept in the queue until Update runs it.
        /// </summary>
        private struct Notice {
            public Action<NotiData> Callback;
            public NotiData Data;
        }

        private readonly Queue<Notice> notices = new Queue<Notice>();

        public override void LaunchInitialize() {

        }

        public void AddEvent(ThreadEvent ev) {
            switch (ev.Key) {
                case "UpdateDownload":
                    OnDownloadFile(ev);
                    break;
                // Other keys are ignored without error.
                default:
                    break;
            }
        }

        // evParams: url, file, errNum. WebClient raises its events on pool threads in no set
        // order, so progress after completion is dropped and the final count is the file's size.
        void OnDownloadFile(ThreadEvent ev) {
            string url = ev.evParams[0].ToString();
            string file = ev.evParams[1].ToString();
            // done is shared by both handlers under sync, so no progress notice can be queued once
            // the completed handler has set it.
            object sync = new object();
            bool done = false;
            WebClient client = new WebClient();
            client.DownloadProgressChanged += (object sender, DownloadProgressChangedEventArgs e) => {
                lock (sync) {
                    if (!done) {
                        Post(ev.callBackFunc, new NotiData("UpdateProgress", new object[] { file, e.BytesReceived }));
                    }
                }
            };
            client.DownloadFileCompleted += (object sender, AsyncCompletedEventArgs e) => {
                lock (sync) {
                    done = true;
                }
                // Posted outside the lock; the size read from disk stands in for the last progress
                // count, and is 0 if the download left no file.
                Post(ev.callBackFunc, new NotiData("UpdateProgress", new object[] { file, FileTool.getFileSize(file) }));
                // The event args go along so the callback can check Error or Cancelled.
                Post(ev.callBackFunc, new NotiData("UpdateDownload", new object[] { file, e }));
                // The client is local to this method, so its own completion handler is where it is
                // released.
                client.Dispose();
            };
            client.DownloadFileAsync(new Uri(url), file);
        }

        void Post(Action<NotiData> callback, NotiData data) {
            lock (notices) {
                notices.Enqueue(new Notice { Callback = callback, Data = data });
            }
        }

        /// <summary>
        /// Takes one notice at a time under the lock and runs the callback outside it, so posting
        /// threads wait only for a dequeue; the loop ends only on an empty queue, so notices added
        /// during the drain run in the same frame.
        /// </summary>
        void Update() {
            while (true) {
                Notice notice;
                lock (notices) {
                    if (notices.Count == 0) {
                        return;
                    }
                    notice = notices.Dequeue();
                }
                // A notice with a null callback is dropped silently.
                if (notice.Callback != null) {
                    notice.Callback(notice.Data);
                }
            }
        }
    }
}
