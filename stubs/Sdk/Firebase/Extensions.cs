// Stand-in for Firebase's Unity task extensions (Firebase.Extensions): ContinueWithOnMainThread runs the continuation on
// the main thread, queued to the engine's frame loop (Engine.Post) as Unity's main-thread dispatcher does; the task it
// returns ends when the continuation has run, and holds what it threw.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using UnityEngine;

namespace Firebase.Extensions
{
    public static class TaskExtension
    {
        static readonly TaskScheduler mainThread = new MainThreadScheduler();

        public static Task ContinueWithOnMainThread(this Task task, Action<Task> continuation) { return task.ContinueWith(continuation, mainThread); }
        public static Task ContinueWithOnMainThread<T>(this Task<T> task, Action<Task<T>> continuation) { return task.ContinueWith(continuation, mainThread); }

        sealed class MainThreadScheduler : TaskScheduler
        {
            protected override void QueueTask(Task task) { Engine.Post(() => TryExecuteTask(task)); }
            protected override bool TryExecuteTaskInline(Task task, bool taskWasPreviouslyQueued) { return false; }
            protected override IEnumerable<Task> GetScheduledTasks() { return Enumerable.Empty<Task>(); }
        }
    }
}
