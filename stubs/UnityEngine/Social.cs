// Stand-in for Unity's Social API, with UnityEngine.SocialPlatforms for the type of localUser: a
// sign-in that answers at once, and leaderboards that keep the highest score reported per board
// id in memory and print themselves in place of the platform's leaderboard view.
using System;
using UnityEngine.SocialPlatforms;
using UnityStandIn;

namespace UnityEngine
{
    public static class Social
    {
        public static LocalUser localUser { get; } = new LocalUser();

        public static void ReportScore(long score, string board, Action<bool> callback)
        {
            if (!Host.boards.TryGetValue(board, out long best) || score > best) Host.boards[board] = score;
            callback(true);
        }

        public static void ShowLeaderboardUI()
        {
            Host.Print("Leaderboards:");
            foreach (var board in Host.boards) Host.Print("  " + board.Key + ": " + board.Value);
        }
    }
}

namespace UnityEngine.SocialPlatforms
{
    public class LocalUser
    {
        public bool authenticated { get; internal set; }

        public void Authenticate(Action<bool> callback)
        {
            authenticated = true;
            callback(true);
        }
    }
}
