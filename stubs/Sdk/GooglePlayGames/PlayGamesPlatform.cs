// Stand-in for Google Play Games for Unity (GooglePlayGames, GooglePlayGames.BasicApi). A sign-in stand-in: Authenticate
// fails and nobody is authenticated unless a test sets the device's account with PlayGamesPlatform.SetTestUser. Reports
// (achievement progress, scores) fail while not authenticated; when authenticated they succeed and are recorded in
// PlayGamesPlatform.Achievements and PlayGamesPlatform.Scores. The UIs only log.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames.BasicApi
{
    public struct PlayGamesClientConfiguration
    {
        public class Builder
        {
            public PlayGamesClientConfiguration Build() { return new PlayGamesClientConfiguration(); }
        }
    }
}

namespace GooglePlayGames
{
    using GooglePlayGames.BasicApi;

    public class PlayGamesPlatform : ISocialPlatform
    {
        static string testId, testName;
        public static PlayGamesPlatform Instance { get; } = new PlayGamesPlatform();
        public static bool DebugLogEnabled { get; set; }
        public static readonly Dictionary<string, double> Achievements = new Dictionary<string, double>();
        public static readonly Dictionary<string, long> Scores = new Dictionary<string, long>();

        // Test hooks: SetTestUser gives the device a signed-in account that Authenticate then succeeds with (a null id: none,
        // and signs out); Reset also forgets the recorded reports.
        public static void SetTestUser(string id, string userName)
        {
            testId = id; testName = userName;
            if (id == null) Instance.user.signedIn = false;
        }
        public static void Reset() { SetTestUser(null, null); Achievements.Clear(); Scores.Clear(); Social.Active = Instance; }

        public static void InitializeInstance(PlayGamesClientConfiguration configuration) { }
        public static PlayGamesPlatform Activate() { Social.Active = Instance; return Instance; }

        readonly LocalUser user = new LocalUser();
        public ILocalUser localUser { get { return user; } }

        public void ReportProgress(string achievementID, double progress, Action<bool> callback)
        {
            if (user.authenticated) Achievements[achievementID] = progress;
            callback?.Invoke(user.authenticated);
        }
        public void ReportScore(long score, string board, Action<bool> callback)
        {
            if (user.authenticated && (!Scores.TryGetValue(board, out long best) || score > best)) Scores[board] = score;
            callback?.Invoke(user.authenticated);
        }
        public void ShowAchievementsUI() { Debug.Log("Play Games stand-in: achievements UI (not shown)"); }
        public void ShowLeaderboardUI() { Debug.Log("Play Games stand-in: leaderboard UI (not shown)"); }

        class LocalUser : ILocalUser
        {
            internal bool signedIn;
            public void Authenticate(Action<bool> callback)
            {
                signedIn = testId != null;
                callback?.Invoke(signedIn);
            }
            public bool authenticated { get { return signedIn; } }
            public string userName { get { return signedIn ? testName : ""; } }
            public string id { get { return signedIn ? testId : ""; } }
        }
    }
}
