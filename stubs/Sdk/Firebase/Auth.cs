// Stand-in for Firebase Authentication (Firebase.Auth): sign-in with a Facebook credential. Nobody is signed in and
// SignInWithCredentialAsync answers with a faulted task, unless a test sets a user with FirebaseAuth.SetTestUser.
using System;
using System.Threading.Tasks;

namespace Firebase.Auth
{
    public sealed class FirebaseUser
    {
        internal FirebaseUser(string userId, string displayName) { UserId = userId; DisplayName = displayName; }
        public string UserId { get; }
        public string DisplayName { get; }
        public string Email { get { return ""; } }
        public Uri PhotoUrl { get { return null; } }
    }

    public class Credential { internal string token; }

    public static class FacebookAuthProvider
    {
        public static Credential GetCredential(string accessToken) { return new Credential { token = accessToken }; }
    }

    public sealed class FirebaseAuth
    {
        static FirebaseUser testUser;
        public static FirebaseAuth DefaultInstance { get; } = new FirebaseAuth();
        public FirebaseUser CurrentUser { get; private set; }

        // Test hook: the account that the next sign-in gets (null userId: none, and signs out).
        public static void SetTestUser(string userId, string displayName)
        {
            testUser = userId == null ? null : new FirebaseUser(userId, displayName);
            if (testUser == null) DefaultInstance.CurrentUser = null;
        }

        public Task<FirebaseUser> SignInWithCredentialAsync(Credential credential)
        {
            if (testUser == null || credential == null || string.IsNullOrEmpty(credential.token))
                return Task.FromException<FirebaseUser>(new InvalidOperationException("Firebase stand-in: sign-in is not available (no test user)."));
            CurrentUser = testUser;
            return Task.FromResult(testUser);
        }
    }
}
