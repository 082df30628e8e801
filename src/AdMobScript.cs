using System;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Keeps the rewarded-ad button in step with the shared rewarded video instance and grants five
/// jewels once a watched ad closes.
/// </summary>
public class AdMobScript : MonoBehaviour
{
    //Create the rewarded object.
    public RewardBasedVideoAd rewardBasedVideo;

    public GameObject Player;

    public GameObject UIRewardedAdCountDown;

    public GameObject InstantiatedLootList;
    public GameObject InstantiatedLootEntry;

    public bool RewardedVideoWatched;

    void Start()
    {
        //Create the ad objects
        rewardBasedVideo = RewardBasedVideoAd.Instance;

        //Call the Create Ad Methods to create the ads.
        //This should create the ads when the game starts.
        RequestRewardBasedVideo();
    }

    void Update()
    {
        // Polled every frame, so the button state follows the ad even if the load event is missed.
        if (rewardBasedVideo.IsLoaded())
        {
            GameObject.Find("UIRewardedAdButton").GetComponent<Button>().interactable = true;
        }
        else
        {
            GameObject.Find("UIRewardedAdButton").GetComponent<Button>().interactable = false;
        }
    }

    /// <summary>
    /// Only builds an ad unit id; no banner is created or shown here.
    /// </summary>
    void showBannerAd()
    {
        //Create the ads with our AdMob ID
        string adUnitId = "ca-app-pub-0000000000000000/0000000000";
    }

    public void showRewardedVideoAd()
    {
        //Check to see if the ad is loaded, if so, 
        if (rewardBasedVideo.IsLoaded())
        {
            // Guarded by IsLoaded so a tap before loading does nothing.
            rewardBasedVideo.Show();
        }
    }

    public void showRewardedVideoAdButton()
    {
        //Check to see if the ad is loaded, if so, 
        if (rewardBasedVideo.IsLoaded())
        {
            GameObject.Find("UIRewardedAdButton").GetComponent<Button>().interactable = true;
        }
        else
        {
            GameObject.Find("UIRewardedAdButton").GetComponent<Button>().interactable = false;
        }
    }

    //This function executes when the Banner or Interstitial Ad failed to Load
    public void HandleOnAdFailedToLoad(object sender, AdFailedToLoadEventArgs args)
    {
        MonoBehaviour.print("HandleFailedToReceiveAd event received with message: " + args.Message);
    }

    /// <summary>
    /// Runs again after every close; each call takes the four handlers off the shared instance
    /// before adding them, so each is subscribed once.
    /// </summary>
    void RequestRewardBasedVideo()
    {
        string adUnitId = "ca-app-pub-0000000000000000/1111111111";

        //Add the event to the reward based videos
        rewardBasedVideo.OnAdLoaded -= HandleRewardBasedVideoLoaded;
        rewardBasedVideo.OnAdLoaded += HandleRewardBasedVideoLoaded;
        rewardBasedVideo.OnAdRewarded -= HandleRewardBasedVideoRewarded;
        rewardBasedVideo.OnAdRewarded += HandleRewardBasedVideoRewarded;
        rewardBasedVideo.OnAdClosed -= HandleRewardBasedVideoClosed;
        rewardBasedVideo.OnAdClosed += HandleRewardBasedVideoClosed;
        rewardBasedVideo.OnAdLeavingApplication -= HandleRewardBasedVideoLeftApplication;
        rewardBasedVideo.OnAdLeavingApplication += HandleRewardBasedVideoLeftApplication;

        //Load the Request
        AdRequest request = new AdRequest.Builder().Build();

        rewardBasedVideo.LoadAd(request, adUnitId);
        // Cleared with each new request so a closed ad without a reward shows no loot list.
        RewardedVideoWatched = false;

        // Disabled until the loaded event or the per-frame check sees the new ad ready.
        GameObject.Find("UIRewardedAdButton").GetComponent<Button>().interactable = false;
    }

    //Event handler to execute when the reward video is loaded
    public void HandleRewardBasedVideoLoaded(object sender, EventArgs args)
    {
        MonoBehaviour.print("HandleRewardBasedVideoLoaded event received");
        GameObject.Find("UIRewardedAdButton").GetComponent<Button>().interactable = true;
    }

    public void HandleRewardBasedVideoClosed(object sender, EventArgs args)
    {
        MonoBehaviour.print("HandleRewardBasedVideoClosed event received");
        //If the User finished the ads, then show the loot list with the reward
        if (RewardedVideoWatched)
        {
            // The loot list is parented under the object named "LevelBackground", which must exist
            // when the ad closes.
            InstantiatedLootList = Instantiate(Resources.Load("Prefabs/UI/LootList") as GameObject, GameObject.Find("LevelBackground").transform);
            InstantiatedLootEntry = Instantiate(Resources.Load("Prefabs/UI/LootEntry") as GameObject, InstantiatedLootList.transform);
            InstantiatedLootEntry.transform.GetChild(0).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/DiamondsIcon");
            InstantiatedLootEntry.transform.GetChild(0).GetComponent<Image>().preserveAspect = true;
            InstantiatedLootEntry.transform.GetChild(1).GetComponent<Text>().color = new Color32(195, 0, 253, 234);
            InstantiatedLootEntry.transform.GetChild(1).GetComponent<Text>().text = "5 Jewels";
        }
        // The next ad is requested whether or not the reward was earned.
        RequestRewardBasedVideo();
    }

    public void HandleRewardBasedVideoRewarded(object sender, Reward args)
    {
        string type = args.Type;
        double amount = args.Amount;
        MonoBehaviour.print("HandleRewardBasedVideoRewarded event received for " + amount.ToString() + " " + type);

        //Give player diamonds
        GameData.PlayerDiamonds += 5;
        // Saved before the player reloads, so the reloaded data already holds the new total.
        SaveData.SaveAllData();
        Player.GetComponent<PlayerData>().LoadSaveData();

        UIRewardedAdCountDown.GetComponent<UICountDownTimer>().RewardedAppCountdown();
        // Set here so the close handler, which runs later, knows to show the loot.
        RewardedVideoWatched = true;

        MonoBehaviour.print("User rewarded with: 5 Jewels");
    }

    public void HandleRewardBasedVideoLeftApplication(object sender, EventArgs args)
    {
        MonoBehaviour.print("HandleRewardBasedVideoLeftApplication event received");
    }
}
