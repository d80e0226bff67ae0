// Stand-in for the Facebook SDK for Unity (Facebook.Unity): init, login, access token, app links, Graph API calls,
// app requests (gifts) and link sharing. Nobody is logged in: login answers cancelled and every call that needs a user
// answers with an error, unless a test sets a logged-in user with FB.SetTestUser. While logged in, the Graph API answers
// from a small in-memory state: "/me", "/me/apprequests" (the requests sent with AppRequest), DELETE "/<request id>",
// POST and GET "/me/scores". Every answer comes back at once, inside the call.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Facebook.Unity
{
    public delegate void InitDelegate();
    public delegate void HideUnityDelegate(bool isUnityShown);
    public delegate void FacebookDelegate<T>(T result) where T : IResult;
    public enum HttpMethod { GET, POST, DELETE }
    public enum OGActionType { SEND, ASKFOR }

    public class AccessToken
    {
        internal AccessToken(string userId) { UserId = userId; TokenString = "stand-in-token-" + userId; }
        public static AccessToken CurrentAccessToken { get; internal set; }
        public string TokenString { get; }
        public string UserId { get; }
        public override string ToString() { return "AccessToken(UserId=" + UserId + ")"; }
    }

    public static class FB
    {
        static string userName;
        static int nextId = 1000;
        static readonly List<Dictionary<string, object>> requests = new List<Dictionary<string, object>>();
        static readonly Dictionary<string, object> scores = new Dictionary<string, object>();

        public static bool IsInitialized { get; private set; }
        public static bool IsLoggedIn { get { return AccessToken.CurrentAccessToken != null; } }

        // Test hooks: SetTestUser logs a user in (a null id logs out); Reset forgets the user, the requests and the scores.
        public static void SetTestUser(string id, string name)
        {
            AccessToken.CurrentAccessToken = id == null ? null : new AccessToken(id);
            userName = name;
        }
        public static void Reset() { SetTestUser(null, null); IsInitialized = false; requests.Clear(); scores.Clear(); }

        public static void Init(InitDelegate onInitComplete = null, HideUnityDelegate onHideUnity = null)
        {
            IsInitialized = true;
            onInitComplete?.Invoke();
        }

        public static void LogInWithReadPermissions(IEnumerable<string> permissions = null, FacebookDelegate<ILoginResult> callback = null)
        {
            callback?.Invoke(IsLoggedIn ? new Result(new Dictionary<string, object> { ["user_id"] = Me }) : Result.Cancel());
        }

        public static void GetAppLink(FacebookDelegate<IAppLinkResult> callback)
        {
            callback?.Invoke(new Result(new Dictionary<string, object>()) { Url = "" });
        }

        public static void API(string query, HttpMethod method, FacebookDelegate<IGraphResult> callback = null, IDictionary<string, string> formData = null)
        {
            callback?.Invoke(IsLoggedIn ? Graph(query.Split('?')[0].TrimEnd('/'), method, formData) : Result.Fail("Not logged in"));
        }
        static Result Graph(string path, HttpMethod method, IDictionary<string, string> form)
        {
            if (!path.StartsWith("/")) path = "/" + path;
            if (path == "/me" && method == HttpMethod.GET)
                return new Result(new Dictionary<string, object> { ["id"] = Me, ["name"] = userName });
            if (path == "/me/apprequests" && method == HttpMethod.GET)
                return new Result(new Dictionary<string, object> { ["data"] = requests.Cast<object>().ToList() });
            if (path == "/me/scores" && method == HttpMethod.POST && form != null && form.TryGetValue("score", out var score))
            {
                scores["score"] = long.TryParse(score, out long s) ? s : 0L;
                return new Result(new Dictionary<string, object> { ["success"] = true });
            }
            if (path == "/me/scores" && method == HttpMethod.GET)
                return new Result(new Dictionary<string, object> { ["data"] = scores.Count == 0 ? new List<object>() : new List<object> { new Dictionary<string, object>(scores) { ["user"] = new Dictionary<string, object> { ["id"] = Me, ["name"] = userName } } } });
            if (method == HttpMethod.DELETE)
            {
                string id = form != null && form.TryGetValue("id", out var formId) ? formId : path.Substring(1);
                int removed = requests.RemoveAll(r => (string)r["id"] == id);
                return removed > 0 ? new Result(new Dictionary<string, object> { ["success"] = true }) : Result.Fail("Unknown object: " + id);
            }
            return Result.Fail("Graph call not answered by the stand-in: " + method + " " + path);
        }

        // A gift (SEND) or a request for one (ASKFOR) of the object objectId. There is no friend picker: the request is
        // recorded as sent to the ids in "to" and comes back from "/me/apprequests".
        public static void AppRequest(string message, OGActionType actionType, string objectId, IEnumerable<string> to, string data = "", string title = "", FacebookDelegate<IAppRequestResult> callback = null)
        {
            if (!IsLoggedIn) { callback?.Invoke(Result.Fail("Not logged in")); return; }
            string id = (nextId++).ToString();
            var recipients = (to ?? Enumerable.Empty<string>()).ToList();
            requests.Add(new Dictionary<string, object>
            {
                ["id"] = id, ["message"] = message, ["data"] = data, ["title"] = title,
                ["action_type"] = actionType.ToString().ToLowerInvariant(),
                ["object"] = new Dictionary<string, object> { ["id"] = objectId },
                ["from"] = new Dictionary<string, object> { ["id"] = Me, ["name"] = userName },
                ["to"] = recipients.Cast<object>().ToList(),
            });
            callback?.Invoke(new Result(new Dictionary<string, object> { ["request"] = id, ["to"] = recipients.Cast<object>().ToList() }) { RequestID = id, To = recipients });
        }

        public static void ShareLink(Uri contentURL, string contentTitle = "", string contentDescription = "", Uri photoURL = null, FacebookDelegate<IShareResult> callback = null)
        {
            string postId = IsLoggedIn ? Me + "_" + nextId++ : null;
            callback?.Invoke(IsLoggedIn ? new Result(new Dictionary<string, object> { ["id"] = postId }) { PostId = postId } : Result.Cancel());
        }

        static string Me { get { return AccessToken.CurrentAccessToken.UserId; } }
    }
}
