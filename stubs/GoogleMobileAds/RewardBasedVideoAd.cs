// Stand-in for the ad service (GoogleMobileAds.Api), not the real SDK: no network and no ad is
// shown. LoadAd makes the ad loaded and raises OnAdLoaded; Show on a loaded ad raises OnAdRewarded
// and then OnAdClosed, after which it is not loaded until the next LoadAd. See README.md.
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() { return new AdRequest(); }
        }
    }

    public class Reward : EventArgs
    {
        public string Type { get; set; }
        public double Amount { get; set; }
    }

    public class AdFailedToLoadEventArgs : EventArgs
    {
        public string Message { get; set; }
    }

    public class CustomNativeEventArgs : EventArgs { }

    public class RewardBasedVideoAd
    {
        static RewardBasedVideoAd instance;
        bool loaded;

        static RewardBasedVideoAd() { Engine.Resetting += () => instance = null; }

        public static RewardBasedVideoAd Instance { get { return instance ?? (instance = new RewardBasedVideoAd()); } }

        public event EventHandler<EventArgs> OnAdLoaded;
        public event EventHandler<EventArgs> OnAdClosed;
        public event EventHandler<EventArgs> OnAdLeavingApplication;
        public event EventHandler<Reward> OnAdRewarded;

        public bool IsLoaded() { return loaded; }

        public void LoadAd(AdRequest request, string adUnitId)
        {
            loaded = true;
            OnAdLoaded?.Invoke(this, EventArgs.Empty);
        }

        public void Show()
        {
            if (!loaded) return;
            loaded = false;
            OnAdRewarded?.Invoke(this, new Reward { Type = "Jewels", Amount = 5 });
            OnAdClosed?.Invoke(this, EventArgs.Empty);
        }
    }
}
