// One short test per feature of the game, through the example's scenes.
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;
using UnityStandIn;
using Xunit;
using static Play;

/// <summary>
/// Each test begins with Play.Start, which clears the scripts' static fields and loads a scene in a
/// fresh save folder, then drives it with commands such as a tap on a class's button method, a wait
/// in seconds or a key. Results come from objects found by name, from components through Host.Find
/// and from Saved, which parses the save file again on each call. Meet plays one shape to the
/// player, matched or not, and returns it.
/// </summary>
public class FeatureTests
{
    /// <summary>
    /// With no play yet, the save holds Total_Play 0; the backdrop is still shown at 0.9 s and
    /// hidden once a full second has passed.
    /// </summary>
    [Fact]
    public void StartUpCreatesTheSaveAndHidesTheBackdropAfterOneSecond()
    {
        Start();
        Assert.Equal(0, Saved().Total_Play);
        Assert.Equal((1280, 720, true), (Screen.width, Screen.height, Screen.fullScreen));
        Assert.True(Social.localUser.authenticated);
        Assert.True(Host.Find<VideoPlayer>().isPlaying);
        Do("wait 0.9");
        Assert.True(Object("BackGround").activeSelf);
        Do("wait 0.1");
        Assert.False(Object("BackGround").activeSelf);
    }

    [Fact]
    public void ModeChoiceStepsAndWraps()
    {
        Start();
        // Start sets SelectDifficult to 1, showing Normal; one Right step gives Hard, and only
        // that mode's label object stays active.
        Do("tap MainManager.Right", "wait 0.1");
        Assert.Equal("Hard Mode", Object("Difficulttext").GetComponent<Text>().text);
        Assert.Equal((false, true, false), (Object("일반 모드").activeSelf, Object("하드 모드").activeSelf, Object("컬러 모드").activeSelf));
        // Two more Right steps pass Color and wrap back to Normal, and one Left step from Normal
        // wraps back to Color.
        Do("tap MainManager.Right", "tap MainManager.Right", "wait 0.1");
        Assert.Equal("Normal Mode", Object("Difficulttext").GetComponent<Text>().text);
        Do("tap MainManager.Left", "wait 0.1");
        Assert.Equal("Color Mode", Object("Difficulttext").GetComponent<Text>().text);
    }

    /// <summary>
    /// Game start goes through 1.Loading, which a second later opens the chosen mode, and the play
    /// is counted in the save.
    /// </summary>
    [Fact]
    public void GameStartCountsAPlayAndLoadsTheChosenMode()
    {
        Start();
        Do("tap MainManager.Right", "tap MainManager.GameStart");
        Assert.Equal("1.Loading", Host.Scene);
        Do("wait 1");
        Assert.Equal("3.Hard", Host.Scene);
        Assert.NotNull(Host.Find<HardPlayer>());
        Assert.Equal(1, Saved().Total_Play);
    }

    [Fact]
    public void NormalModePassesHurtsAndEnds()
    {
        Start("2.Normal");
        Player player = Host.Find<Player>();
        Meet(false);
        // A miss costs 30 HP (71 to 41 below), so HP starts at 100 and a first miss leaves 70; it
        // also clears the combo.
        Assert.Equal((70f, 0, false), (player.playerHP, Player.combo, player.Nocrash));
        ShapeObj shape = Meet(true);
        AchivementData save = Saved();
        int passed = save.Normal_Circle_Through + save.Normal_WaterDrop_Through + save.Normal_Triangle_Through
            + save.Normal_Square_Through + save.Normal_Pentagon_Through;
        // A pass adds 1 HP, 1 combo and one of the five per-shape Through counters; a shape
        // numbered above 5 has none of them, so the expected sum is 0 for it.
        Assert.Equal((71f, 1, 1, shape.objshape <= 5 ? 1 : 0), (player.playerHP, Player.combo, save.Normal_Combo, passed));
        // Meet found a live shape before returning it, so this is no plain null; == holds only
        // because the crashed shape now compares equal to null as a destroyed object.
        Assert.True(Meet(false) == null);
        Assert.Equal((41f, 0, "Hurt"), (player.playerHP, Player.combo, Object("PlayerShape").GetComponent<Animator>().lastTrigger));
        while (player.playerHP > 0) Meet(false);
        // The death window is still hidden when HP reaches 0 and shown 0.6 s later, with timeScale
        // at 0.
        Assert.False(player.DieWin.activeSelf);
        Do("wait 0.6");
        Assert.True(player.DieWin.activeSelf);
        Assert.Equal(0f, Time.timeScale);
        float distance = Host.Find<NormalGameManager>().Distance;
        // With time stopped a further second leaves the distance unchanged; the text drops the
        // fraction and adds M, and the board gets the distance cut to a whole number.
        Do("wait 1");
        Assert.Equal(distance, Host.Find<NormalGameManager>().Distance);
        Assert.Equal(((int)distance).ToString() + "M", Object("DistanceText").GetComponent<Text>().text);
        Assert.Equal(distance, Saved().Normal_Distance);
        Assert.True(Saved().Cumulative_Distance >= distance);
        Assert.Equal((long)distance, Host.Score("LEADERBOARD_ID_NORMAL"));
    }

    /// <summary>
    /// Hard follows Normal's HP and combo rules but keeps its own save fields and board.
    /// </summary>
    [Fact]
    public void HardModePassesHurtsAndEnds()
    {
        Start("3.Hard");
        HardPlayer player = Host.Find<HardPlayer>();
        Meet(false);
        Meet(true);
        Assert.Equal((71f, 1, 1), (player.playerHP, HardPlayer.combo, Saved().Hard_Combo));
        while (player.playerHP > 0) Meet(false);
        Do("wait 0.6");
        Assert.True(player.DieWin.activeSelf);
        float distance = Host.Find<HardGameManager>().Distance;
        Assert.Equal(distance, Saved().Hard_Distance);
        Assert.Equal((long)distance, Host.Score("YOUR_HARD_MODE_LEADERBOARD_ID"));
    }

    /// <summary>
    /// A right shape in a wrong colour counts as a miss: HP falls to 70 and the shape is destroyed.
    /// </summary>
    [Fact]
    public void ColorModeNeedsShapeAndColour()
    {
        Start("4.Color");
        ColorPlayer player = Host.Find<ColorPlayer>();
        ShapeObj shape = Meet(true, matchColor: false);
        Assert.Equal((70f, 0), (player.playerHP, ColorPlayer.combo));
        Assert.True(shape == null);
        Meet(true);
        Assert.Equal((71f, 1, 1), (player.playerHP, ColorPlayer.combo, Saved().Color_Combo));
    }

    [Fact]
    public void PauseResumeRestartAndBack()
    {
        Start("2.Normal");
        Do("tap Pause._Pausing");
        float distance = Host.Find<NormalGameManager>().Distance;
        Do("wait 1");
        Assert.Equal((0f, true, distance), (Time.timeScale, Object("PauseWindow").activeSelf, Host.Find<NormalGameManager>().Distance));
        Do("tap Player.IncreaseShape");
        Assert.Equal(1, Host.Find<Player>().PlayerShape);
        Do("tap Pause._Pausing", "wait 0.1");
        Assert.Equal((1f, false), (Time.timeScale, Object("PauseWindow").activeSelf));
        Assert.True(Host.Find<NormalGameManager>().Distance > distance);
        // Restart reloads the same scene, so the old Player compares equal to null; Restart2 and
        // Restart3 open Hard and Color. Opening 2.Normal directly counted no play, so the three
        // restarts give Total_Play 3.
        Player first = Host.Find<Player>();
        Do("tap Pause.Restart", "wait 0.1");
        Assert.True(first == null && Host.Find<Player>() != null);
        Do("tap Pause.Restart2", "wait 0.1");
        Assert.Equal("3.Hard", Host.Scene);
        Do("tap Pause.Restart3", "wait 0.1");
        Assert.Equal("4.Color", Host.Scene);
        Assert.Equal(3, Saved().Total_Play);
        // The combos are static and outlive scene loads, so Back must set all three to 0.
        Player.combo = HardPlayer.combo = ColorPlayer.combo = 4;
        Do("tap Pause.Back");
        Assert.Equal(("0.Main", 0, 0, 0), (Host.Scene, Player.combo, HardPlayer.combo, ColorPlayer.combo));
    }

    /// <summary>
    /// A saved combo of 35 earns the 10, 20 and 30 achievements but not 40; the first frame unlocks
    /// only the 10 one, and 0.04 s later all three are unlocked, counted and shown as pop-ups.
    /// </summary>
    [Fact]
    public void AchievementsUnlockOneAFrameWithAPopUp()
    {
        Start(save: "{\"Normal_Combo\":35}");
        SaveManager save = Host.Find<SaveManager>();
        Assert.Equal((true, false), (save.Normal_Combo10, save.Normal_Combo20));
        Do("wait 0.04");
        Assert.Equal((true, true, false, 3), (save.Normal_Combo30, save.Normal_Combo20, save.Normal_Combo40, save.Achivement_Count));
        Transform parent = Object("PopUpParent").transform;
        Assert.Equal(3, parent.childCount);
        Assert.Equal("업적 0", parent.GetChild(0).GetChild(0).GetComponent<Text>().text);
        // After 4 s a pop-up has faded below half alpha at height 4, and 1.1 s more removes all
        // three.
        Do("wait 4");
        Assert.True(parent.GetChild(0).GetComponent<Image>().color.a < 0.5f);
        Assert.Equal(4f, parent.GetChild(0).position.y, 3);
        Do("wait 1.1");
        Assert.Equal(0, parent.childCount);
    }

    /// <summary>
    /// With combo 12 and the 10 achievement done, row 0 shows its goal with the done mark, and row
    /// 1 shows progress 12 / 20 without it.
    /// </summary>
    [Fact]
    public void AchievementsScreenShowsProgressAndDoneEntries()
    {
        Start(save: "{\"Normal_Combo\":12,\"Normal_Combo10\":true}");
        Do("tap MainManager.AchivementBoard", "wait 0.1");
        Transform[] rows = Host.Find<AchivementText>().EngAchivementtt;
        Assert.Equal("10", rows[0].GetChild(0).GetChild(0).GetComponent<Text>().text);
        Assert.True(rows[0].GetChild(1).gameObject.activeSelf);
        Assert.Equal("12 / 20", rows[1].GetChild(0).GetChild(0).GetComponent<Text>().text);
        Assert.False(rows[1].GetChild(1).gameObject.activeSelf);
    }

    [Fact]
    public void SavedValuesAreReadBackByTheNextStart()
    {
        Start();
        Do("tap MainManager.GameStart");
        // Open reloads the engine on the same Folder, so the save written by Game start is read
        // back.
        Open("0.Main");
        Assert.Equal(1, Host.Find<SaveManager>().Total_Play);
    }

    [Fact]
    public void WindowsToggleAndClose()
    {
        Start();
        // Each window button toggles its own window, so a second Setting tap closes it, and
        // AllCloseWindow closes the rest.
        Do("tap MainManager.Setting", "tap MainManager.LeaderBoard", "tap MainManager.AchivementBoard", "wait 0.1");
        Assert.True(Object("SettingWindow").activeSelf && Object("LeaderBoardWindow").activeSelf && Object("AchivementWindow").activeSelf);
        Do("tap MainManager.Setting", "wait 0.1");
        Assert.False(Object("SettingWindow").activeSelf);
        Do("tap MainManager.AllCloseWindow", "wait 0.1");
        Assert.False(Object("LeaderBoardWindow").activeSelf || Object("AchivementWindow").activeSelf);
        Do("tap LeaderManager.ShowGameboardUI", "tap LeaderManager.ShowAchivementUI");
        Assert.True(Object("LeaderPanel").activeSelf && Object("AchivementPanel").activeSelf);
        Do("tap LeaderManager.UnShowGameboardUI", "tap LeaderManager.UnShowAchivementUI");
        Assert.False(Object("LeaderPanel").activeSelf || Object("AchivementPanel").activeSelf);
        LeaderManager.ReportRanking(42f);
        Assert.Contains("LEADERBOARD_ID_NORMAL: 42", Printed("tap LeaderManager.ShowLeaderboardUI"));
    }

    [Fact]
    public void ChangeLanguageShowsEnglish()
    {
        Start();
        // Start sets FontManager.Kor to true, so one tap switches to the English objects.
        Do("tap FontManager.ChangeLanguage");
        Assert.True(Object("Difficulttext").activeSelf && Object("EnglishRows").activeSelf);
        Assert.False(Object("KorDifficult").activeSelf || Object("KoreanRows").activeSelf);
    }

    [Fact]
    public void SoundAndMusicSwitchesMute()
    {
        Start();
        Do("tap MainManager.SoundOnOff", "tap MainManager.BgmOnOff", "wait 0.1");
        Assert.True(Object("SoundOff").activeSelf && Object("BgmOff").activeSelf);
        Assert.True(Object("Bgm").GetComponent<AudioSource>().mute);
        // The mute choice outlasts the scene change: the game scene's sounds come up muted too.
        Do("tap MainManager.GameStart", "wait 1");
        Assert.True(Object("ButtonSound").GetComponent<AudioSource>().mute && Object("PassSound").GetComponent<AudioSource>().mute);
    }

    [Fact]
    public void FaceBookOpensThePageAndSetsItsFlag()
    {
        Start();
        Assert.Contains("Opening https://www.facebook.com/", Printed("tap MainManager.FaceBook"));
        Assert.True(Saved().Go_To_FaceBook);
    }

    [Fact]
    public void EscapeQuits()
    {
        Start();
        Do("key Escape");
        Assert.True(Host.QuitCalled);
    }

    [Fact]
    public void InterstitialShowsOnTheFifthMenu()
    {
        Start();
        // The counter reaches 5 after the first main load and four returns by Back; the
        // interstitial then shows between 1.88 s and 2.08 s later and the count starts over.
        for (int i = 0; i < 4; i++) Do("tap MainManager.GameStart", "wait 0.5", "tap Pause.Back", "wait 0.02");
        Assert.Equal(5, Advertisement._5Dead);
        Assert.DoesNotContain("interstitial", Printed("wait 1.88"));
        Assert.Contains("interstitial", Printed("wait 0.2"));
        Assert.Equal(0, Advertisement._5Dead);
    }

    [Fact]
    public void RankingsGoToTheirBoards()
    {
        Start();
        // Each report goes to its own board with the float cut toward zero: 123.9 gives 123 and
        // 7.5 gives 7.
        LeaderManager.ReportRanking(123.9f);
        LeaderManager.ReportHardRanking(50f);
        LeaderManager.ReportColorRanking(7.5f);
        Assert.Equal((123L, 50L, 7L), (Host.Score("LEADERBOARD_ID_NORMAL"), Host.Score("LEADERBOARD_ID_HARD"), Host.Score("LEADERBOARD_ID_COLOR")));
    }
}
