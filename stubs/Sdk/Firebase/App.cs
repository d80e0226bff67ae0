// Stand-in for Firebase's app core (Firebase, Firebase.Unity.Editor): the default app, the dependency status the game names,
// and the editor database URL, which is kept and never contacted.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Firebase
{
    public enum DependencyStatus { Available, UnavailableOther }

    public sealed class FirebaseApp
    {
        public static FirebaseApp DefaultInstance { get; } = new FirebaseApp();
        public string DatabaseUrl { get; internal set; }

        // Test hook. The game continues Firebase tasks with ContinueWith and no options, which runs the continuation on the
        // thread pool. Called inside this, such continuations run on the calling thread before it returns.
        public static void RunContinuationsInline(Action action)
        {
            Task.Factory.StartNew(action, CancellationToken.None, TaskCreationOptions.None, new InlineScheduler()).GetAwaiter().GetResult();
        }
        sealed class InlineScheduler : TaskScheduler
        {
            protected override void QueueTask(Task task) { TryExecuteTask(task); }
            protected override bool TryExecuteTaskInline(Task task, bool taskWasPreviouslyQueued) { return TryExecuteTask(task); }
            protected override IEnumerable<Task> GetScheduledTasks() { return Enumerable.Empty<Task>(); }
        }
    }
}

namespace Firebase.Unity.Editor
{
    public static class FirebaseEditorExtensions
    {
        public static void SetEditorDatabaseUrl(this FirebaseApp app, string databaseUrl) { app.DatabaseUrl = databaseUrl; }
    }
}
