/*
 * Checks that building the scene makes the manager INSTANCE and that ads are ready only when a
 * digit game id is given.
 */
using UnityEngine.Advertisements;
using Xunit;

public class StartTests
{
    [Fact]
    public void StartSetsInstanceAndInitialisesAdsWithTheGameId()
    {
        var scene = TestScene.Build("1234567");
        Assert.Same(scene.manager, AchievementsManager.INSTANCE);
        Assert.True(Advertisement.IsReady("rewardedVideo"));

        TestScene.Build(null);
        Assert.False(Advertisement.IsReady("rewardedVideo"));
    }
}
