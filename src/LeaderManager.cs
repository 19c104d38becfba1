using UnityEngine;
using UnityEngine.SocialPlatforms;
using GooglePlayGames;
using GooglePlayGames.BasicApi;

/// <summary>
/// Sets up the Play Games client and signs in once on start; the static report methods rely on that
/// sign-in having happened first.
/// </summary>
public class LeaderManager : MonoBehaviour
{
    public GameObject leader;
    public GameObject AchivementUI;

    public int aa;

    void Start()
    {
        PlayGamesClientConfiguration config = new PlayGamesClientConfiguration.Builder().Build();

        PlayGamesPlatform.InitializeInstance(config);
        PlayGamesPlatform.Activate();
        SignIn();
    }
    public static void SignIn() //Login in Google Play Games Platform
    {
        Social.localUser.Authenticate((bool success) =>
        {
            if (success)
            {
                //successfully
            }
            else
            {
                //faile
            }
        });
    }

    /// <summary>
    /// The float distance is truncated toward zero by the cast, so 123.9 is reported as 123; each
    /// mode posts to its own board id.
    /// </summary>
    public static void ReportRanking(float Distance) // Add the record of Distance to the corresponding Google Play Games' leader board.
    {
        Social.ReportScore((long)Distance, "LEADERBOARD_ID_NORMAL", (bool success) =>
        {
            if (success)
            {
                //Success
            }
            else
            {
                //faile
            }
        });
    }

    public static void ReportHardRanking(float Distance) // Add the record of Distance to the corresponding Google Play Games' leader board.
    {
        Social.ReportScore((long)Distance, "LEADERBOARD_ID_HARD", (bool success) =>
        {
            if (success)
            {
                //Success
            }
            else
            {
                //faile
            }
        });
    }
    public static void ReportColorRanking(float Distance) // Add the record of Distance to the corresponding Google Play Games' leader board.
    {
        Social.ReportScore((long)Distance, "LEADERBOARD_ID_COLOR", (bool success) =>
        {
            if (success)
            {
                //Success
            }
            else
            {
                //faile
            }
        });
    }
    public void ShowGameboardUI() // Show the LeaderBoard Window. 
    {
        leader.SetActive(true);
    }
    public void UnShowGameboardUI() // Hide the LeaderBoard Window.
    {
        leader.SetActive(false);
    }

    /// <summary>
    /// Opens the platform's own leaderboard view, unlike ShowGameboardUI, which only toggles the
    /// in-scene panel.
    /// </summary>
    public void ShowLeaderboardUI() // scoreboard함수 , 구글 playgamesplatform에 등록되어진 내 점수 보여줌
    {
        Social.ShowLeaderboardUI();
    }
    public void ShowAchivementUI() // Show the Achivement Window. 
    {
        AchivementUI.SetActive(true);
    }
    public void UnShowAchivementUI() // Hide the Achivement Window.
    {
        AchivementUI.SetActive(false);
    }

}
