// Stand-in for the Play Games sign-in and leaderboard service (GooglePlayGames and
// GooglePlayGames.BasicApi), which can't be had here: setting it up and activating it does
// nothing, and Unity's Social stand-in answers the sign-in and keeps the leaderboards.
using GooglePlayGames.BasicApi;

namespace GooglePlayGames
{
    public class PlayGamesPlatform
    {
        public static void InitializeInstance(PlayGamesClientConfiguration configuration) { }
        public static PlayGamesPlatform Activate() => new PlayGamesPlatform();
    }
}

namespace GooglePlayGames.BasicApi
{
    public class PlayGamesClientConfiguration
    {
        public class Builder
        {
            public PlayGamesClientConfiguration Build() => new PlayGamesClientConfiguration();
        }
    }
}
