// Stand-in for Unity Ads (UnityEngine.Advertisements), an ad service. No ad network is here: an ad
// is never ready unless a test's own call (Answer) makes it ready and chooses what Show reports.
using System;

namespace UnityEngine.Advertisements
{
    public enum ShowResult
    {
        Failed,
        Skipped,
        Finished
    }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback;
    }

    public static class Advertisement
    {
        static bool ready;
        static ShowResult answer = ShowResult.Failed;

        public static bool IsReady()
        {
            return ready;
        }

        // Reports the chosen result through options.resultCallback at once; Failed when not ready.
        public static void Show(string placementId, ShowOptions options)
        {
            ShowResult result = ready ? answer : ShowResult.Failed;
            if (options != null && options.resultCallback != null)
            {
                options.resultCallback(result);
            }
        }

        // For tests: ads are ready from now on and Show reports this result.
        public static void Answer(ShowResult result)
        {
            answer = result;
            ready = true;
        }

        // For tests: ads are not ready again.
        public static void Close()
        {
            ready = false;
        }
    }
}
