// Stand-in for Firebase's app core (Firebase, Firebase.Unity.Editor): the default app, the dependency status the game names,
// and the editor database URL, which is kept and never contacted.
namespace Firebase
{
    /// <summary>
    /// Firebase's own enum has more members.
    /// </summary>
    public enum DependencyStatus { Available, UnavailableOther }

    public sealed class FirebaseApp
    {
        public static FirebaseApp DefaultInstance { get; } = new FirebaseApp();
        public string DatabaseUrl { get; internal set; }
    }
}

namespace Firebase.Unity.Editor
{
    public static class FirebaseEditorExtensions
    {
        public static void SetEditorDatabaseUrl(this FirebaseApp app, string databaseUrl) { app.DatabaseUrl = databaseUrl; }
    }
}
