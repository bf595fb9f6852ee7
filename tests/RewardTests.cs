/*
 * Drives reward videos through Scene commands. "reward type count" sets the pending reward and
 * "video" shows the ad; the tests then read GameData, the booster labels, the board and the open
 * popups. Types 1 to 5 add to the five boosters and update their labels. Type 6 adds coins, type 7
 * grants the lose popup's extra moves and closes it, and 8 to 10 add to the three start boosters
 * and fill the matching slot of a level popup. Skipped or failed ads, type 0 and ads that are not
 * ready grant nothing.
 */
using System.Linq;
using UnityEngine.UI;
using Xunit;

public class RewardTests
{
    [Fact]
    public void BoosterRewardsAddToTheSavedBoosterAndShowItOnItsLabel()
    {
        var scene = TestScene.Build();
        var data = GameData.instance;
        var bar = Booster.instance;
        var boosters = new (System.Func<int> saved, Text label)[]
        {
            (data.GetSingleBreaker, bar.singleAmount),
            (data.GetRowBreaker, bar.rowAmount),
            (data.GetColumnBreaker, bar.columnAmount),
            (data.GetRainbowBreaker, bar.rainbowAmount),
            (data.GetOvenBreaker, bar.ovenAmount),
        };
        for (int type = 1; type <= 5; type++)
        {
            scene.Run("reward " + type + " 2");
            scene.Run("video");
            // For example, after type 3 the saved boosters read 2, 2, 2, 0, 0.
            Assert.Equal(Enumerable.Range(1, 5).Select(t => t <= type ? 2 : 0), boosters.Select(booster => booster.saved()));
            Assert.Equal("2", boosters[type - 1].label.text);
        }

        // The pending reward is kept, and the next finished ad builds on the saved total.
        scene.Run("video");
        // The pending reward is still type 5 with count 2, so the saved 2 grows to 4.
        Assert.Equal(4, data.GetOvenBreaker());
        Assert.Equal("4", bar.ovenAmount.text);
    }

    [Fact]
    public void CoinRewardAddsToTheSavedCoins()
    {
        var scene = TestScene.Build();
        GameData.instance.SavePlayerCoin(10);
        scene.Run("reward 6 25");
        scene.Run("video");
        // The saved 10 plus the rewarded 25 gives 35.
        Assert.Equal(35, GameData.instance.GetPlayerCoin());
    }

    [Fact]
    public void ExtraMovesRewardGrantsTheLosePopupsMovesAndClosesIt()
    {
        var scene = TestScene.Build();
        scene.Run("open LosePopup1");
        scene.Run("reward 7 1");
        scene.Run("video");
        // The board starts at 0 moves and the lose popup grants its extraMoves of 5.
        Assert.Equal(5, Board.instance.moves);
        Assert.Empty(Scene.OpenPopups());
    }

    [Fact]
    public void StartBoosterRewardsFillASlotOfTheFirstOpenLevelPopup()
    {
        var scene = TestScene.Build();
        var data = GameData.instance;
        // With no level popup open the count is still saved.
        scene.Run("reward 8 1");
        scene.Run("video");
        for (int popup = 5; popup >= 1; popup--)
        {
            scene.Run("open LevelPopup " + popup);
            for (int slot = 1; slot <= 3; slot++)
            {
                // The count encodes popup and slot: popup 5, slot 1 gives type 8 with count 51.
                scene.Run("reward " + (7 + slot) + " " + (10 * popup + slot));
                scene.Run("video");
            }
        }
        // Each total adds the counts across all popups. Five moves: 1 + 51 + 41 + 31 + 21 + 11 =
        // 156. Rainbow: 52 + 42 + 32 + 22 + 12 = 160. Bomb breaker: 53 + 43 + 33 + 23 + 13 = 165.
        Assert.Equal(new[] { 156, 160, 165 }, new[] { data.GetBeginFiveMoves(), data.GetBeginRainbow(), data.GetBeginBombBreaker() });
        for (int popup = 1; popup <= 5; popup++)
        {
            var levelPopup = UnityEngine.GameObject.Find("LevelPopup " + popup + "(Clone)").GetComponent<UILevelPopup>();
            // Each popup must show only its own counts, for example 41, 42 and 43 for LevelPopup
            // 4, even though LevelPopup 5 was still open.
            Assert.Equal(new[] { 1, 2, 3 }.Select(slot => (10 * popup + slot).ToString()), new[] { levelPopup.number1.text, levelPopup.number2.text, levelPopup.number3.text });
            Assert.All(new[] { levelPopup.add1, levelPopup.add2, levelPopup.add3 }, add => Assert.False(add.gameObject.activeSelf));
            Assert.All(new[] { levelPopup.beginFiveMoves, levelPopup.beginRainbow, levelPopup.beginBombBreaker }, Assert.True);
        }
    }

    [Fact]
    public void SkippedFailedOrNotReadyAdsAndTypeZeroGrantNothing()
    {
        var scene = TestScene.Build();
        scene.Run("reward 6 10");
        scene.Run("video skipped");
        scene.Run("video failed");
        scene.Run("reward 0 10");
        scene.Run("video");
        Assert.Equal(0, GameData.instance.GetPlayerCoin());

        // With no game id given, Advertisement.IsReady is false, so the video grants nothing.
        scene = TestScene.Build(null);
        scene.Run("reward 6 10");
        scene.Run("video");
        Assert.Equal(0, GameData.instance.GetPlayerCoin());
    }
}
