// Stand-in for the Unity Ads service (UnityEngine.Advertisements): no ad is fetched or shown. An ad
// is ready only once Initialize was given a game id made of digits, as real game ids are, and each
// shown ad ends as the viewer is set to end it: Finished, unless the example or a test set another.
using System;
using System.Linq;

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
        static string gameId;

        /// <summary>
        /// How the viewer ends the next ad shown; set by the example or a test, never by the game.
        /// </summary>
        public static ShowResult viewerEnds = ShowResult.Finished;

        public static void Initialize(string gameId)
        {
            Advertisement.gameId = gameId;
        }

        public static bool IsReady(string placementId)
        {
            return !string.IsNullOrEmpty(gameId) && gameId.All(char.IsDigit);
        }

        public static void Show(string placementId, ShowOptions options)
        {
            options.resultCallback(viewerEnds);
        }
    }
}
