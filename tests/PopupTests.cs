/*
 * Checks, through the example's Scene, that each popup command opens one copy of the matching
 * prefab. This covers achievements 0 to 45, countries and old countries 1 to 4, and the
 * coming-soon popup. Each test starts from TestScene.Build, so no popups or saved values carry
 * over. The achievement test also checks that a repeat opens nothing more, that PlayerSave flags 0
 * to n are set in turn, that each flag is saved through ObscuredPrefs, and that out-of-range
 * numbers open and save nothing.
 */
using System.Linq;
using CodeStage.AntiCheat.ObscuredTypes;
using Xunit;

public class PopupTests
{
    static int Opened(string prefab)
    {
        return Scene.OpenPopups().Count(popup => popup.name == prefab + "(Clone)");
    }

    [Fact]
    public void AchievementOpensItsPopupAndSavesItOnce()
    {
        var scene = TestScene.Build();
        var flags = Enumerable.Range(0, 46).Select(n => typeof(PlayerSave).GetField("Achievement_" + n)).ToList();
        for (int number = 0; number <= 45; number++)
        {
            scene.Run("achievement " + number);
            scene.Run("achievement " + number);
            Assert.Equal(1, Opened("AchievementPopup" + number));
            // Each number adds exactly one popup: after achievement 2, three popups are open.
            Assert.Equal(number + 1, Scene.OpenPopups().Count);
            Assert.Equal(flags.Select((flag, n) => n <= number), flags.Select(flag => (bool)flag.GetValue(GooglePlayGameServiceScript.Instance.PSobject)));
            Assert.True(ObscuredPrefs.GetBool("Achievement_" + number));
        }

        scene.Run("achievement -1");
        scene.Run("achievement 46");
        Assert.Equal(46, Scene.OpenPopups().Count);
        Assert.False(ObscuredPrefs.GetBool("Achievement_-1"));
        Assert.False(ObscuredPrefs.GetBool("Achievement_46"));
    }

    [Theory]
    [InlineData("country", "CountryPopup")]
    [InlineData("oldcountry", "OldCountry")]
    public void CountryCommandsOpenPopupsOneToFour(string command, string prefab)
    {
        var scene = TestScene.Build();
        // 0 and 5 lie outside 1 to 4, so these must open nothing.
        scene.Run(command + " 0");
        scene.Run(command + " 5");
        Assert.Empty(Scene.OpenPopups());
        for (int number = 1; number <= 4; number++)
        {
            scene.Run(command + " " + number);
            Assert.Equal(1, Opened(prefab + number));
            Assert.Equal(number, Scene.OpenPopups().Count);
        }
    }

    [Fact]
    public void ComingSoonOpensItsPopup()
    {
        var scene = TestScene.Build();
        scene.Run("comingsoon");
        Assert.Equal(1, Opened("MoreComingSoon_Popup"));
    }
}
