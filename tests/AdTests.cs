/*
 * Drives the game through scripted clicks and waits, then checks what rewarded ads pay and how the
 * ad countdown runs.
 */
using Xunit;

public class AdTests : GameTest
{
    [Fact]
    public void TwoAdsPayFiveJewelsEachAndOneCountdownRuns()
    {
        Run("click UIStartButton", "click UIRewardedAdButton");

        Assert.Equal("30", TextOf("UIHeader/UIDiamondBar/Value"));
        Assert.Equal("350s", TextOf("UIRewardedAdCountDown"));
        Assert.Equal(1, Find("LevelBackground/LootList(Clone)").transform.childCount);
        Assert.Equal("5 Jewels", TextOf("LevelBackground/LootList(Clone)/LootEntry(Clone)/Text"));

        Run("wait 5", "click UIRewardedAdButton", "wait 3");

        Assert.Equal("35", TextOf("UIHeader/UIDiamondBar/Value"));
        // 347 is 350 less the 3 seconds after the second click, so that click restarted the one
        // countdown rather than adding a second.
        Assert.Equal("347s", TextOf("UIRewardedAdCountDown"));
        Start();
        Run("click UIStartButton");
        Assert.Equal("35", TextOf("UIHeader/UIDiamondBar/Value"));
    }

    [Fact]
    public void CountdownGoesDownASecondAtATimeToReady()
    {
        Run("click UIStartButton", "click UIRewardedAdButton", "wait 1");
        Assert.Equal("349s", TextOf("UIRewardedAdCountDown"));

        Run("wait 348");
        Assert.Equal("1s", TextOf("UIRewardedAdCountDown"));

        Run("wait 1");
        // At zero the label turns to Ready instead of showing 0s.
        Assert.Equal("Ready", TextOf("UIRewardedAdCountDown"));
    }
}
