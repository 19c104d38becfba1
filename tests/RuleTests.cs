// The rules that the features rest on, grouped.
using UnityStandIn;
using Xunit;
using static Play;

/// <summary>
/// Each test checks a counter or wrap rule at the exact numbers the features rest on.
/// </summary>
public class RuleTests
{
    [Fact]
    public void HardUnder50DistanceGrowsAtLowHpAndRestartsAbove()
    {
        Start("3.Hard");
        HardPlayer player = Host.Find<HardPlayer>();
        HardGameManager manager = Host.Find<HardGameManager>();
        SaveManager save = Host.Find<SaveManager>();
        // Two misses leave 40 HP, under 50, so the counter grows by 4 in 0.5 s and the save
        // follows it live; back at 60 HP the counter restarts at 0 while the save keeps its value.
        Meet(false);
        Meet(false);
        Assert.Equal(40f, player.playerHP);
        float before = manager.under50distance;
        Do("wait 0.5");
        Assert.Equal(before + 4f, manager.under50distance, 2);
        Assert.Equal(manager.under50distance, save.Hp_Under_50_Distance);
        player.playerHP = 60f;
        Do("wait 0.1");
        Assert.Equal(0f, manager.under50distance);
        Assert.Equal(before + 4f, save.Hp_Under_50_Distance, 2);
    }

    [Fact]
    public void NoCrashDistanceStopsAtTheFirstCrash()
    {
        Start("2.Normal");
        NormalGameManager manager = Host.Find<NormalGameManager>();
        SaveManager save = Host.Find<SaveManager>();
        // The saved no-crash distance follows the distance through a pass, then stays fixed from
        // the first miss while the run goes on.
        Meet(true);
        Assert.Equal(manager.Distance, save.NoCrash_Distance);
        Meet(false);
        float atCrash = save.NoCrash_Distance;
        Do("wait 0.5");
        Assert.Equal(atCrash, save.NoCrash_Distance);
        Assert.True(manager.Distance > atCrash + 2f);
    }

    [Fact]
    public void ShapesAndColoursWrapBothWays()
    {
        Start("4.Color");
        ColorPlayer color = Host.Find<ColorPlayer>();
        // Six shapes and seven colours: six and seven forward taps bring both back to 1.
        for (int i = 0; i < 6; i++) Do("tap ColorPlayer.IncreaseShape");
        for (int i = 0; i < 7; i++) Do("tap ColorPlayer.ColorShape");
        Do("wait 0.02");
        Assert.Equal((1, 1), (color.PlayerShape, color.playershapecolorint));
        Start("3.Hard");
        // One backward tap from 1 wraps to 6, the hexagon sprite, and plays the left arrow's click
        // trigger.
        Do("tap HardPlayer.DecreaseShape", "wait 0.02");
        Assert.Equal(6, Host.Find<HardPlayer>().PlayerShape);
        Assert.Equal("Hexagon", Object("PlayerShape").GetComponent<UnityEngine.SpriteRenderer>().sprite.name);
        Assert.Equal("Click", Object("LeftArrow").GetComponent<UnityEngine.Animator>().lastTrigger);
    }
}
