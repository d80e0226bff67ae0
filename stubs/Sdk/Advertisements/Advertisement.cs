// Stand-in for Unity Ads (UnityEngine.Advertisements). An ad stand-in: no ad is ready, unless a test makes one ready in a
// placement with Advertisement.SetReady, giving the ShowResult that showing it reports. Show answers at once, inside the
// call; showing an ad that is not ready reports Failed.
using System;
using System.Collections.Generic;

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Skipped, Finished }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback { get; set; }
    }

    public static class Advertisement
    {
        static readonly Dictionary<string, ShowResult> ready = new Dictionary<string, ShowResult>();
        static bool initialized;

        // Test hooks: one ad ready in the placement (null: the default placement) that reports the given result when shown;
        // Reset: no ads ready, not initialized.
        public static void SetReady(string placementId, ShowResult result) { ready[placementId ?? ""] = result; }
        public static void Reset() { ready.Clear(); initialized = false; }

        public static void Initialize(string gameId) { initialized = true; }
        public static bool IsReady() { return IsReady(null); }
        public static bool IsReady(string placementId) { return initialized && ready.ContainsKey(placementId ?? ""); }
        public static void Show() { Show(null, null); }
        public static void Show(string placementId, ShowOptions options)
        {
            ShowResult result = ShowResult.Failed;
            if (IsReady(placementId)) { result = ready[placementId ?? ""]; ready.Remove(placementId ?? ""); }
            options?.resultCallback?.Invoke(result);
        }
    }
}
