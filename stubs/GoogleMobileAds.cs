// Stand-in for the Google Mobile Ads plug-in, not its code: no network. A load succeeds at once;
// showing a loaded ad writes one line saying what is on screen and raises its events.
using System;

namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build()
			{
				return new AdRequest();
			}
		}
	}

	public enum AdSize { SmartBanner }

	public enum AdPosition { BottomRight }

	public class Reward : EventArgs { }

	public class AdFailedToLoadEventArgs : EventArgs { }

	public class BannerView
	{
		/// <summary>
		/// The banner on screen, or null.
		/// </summary>
		public static BannerView onScreen;

		readonly string adUnitId;
		readonly AdSize adSize;
		readonly AdPosition position;

		public BannerView(string adUnitId, AdSize adSize, AdPosition position)
		{
			this.adUnitId = adUnitId;
			this.adSize = adSize;
			this.position = position;
		}

		/// <summary>
		/// A loaded banner shows itself.
		/// </summary>
		public void LoadAd(AdRequest request)
		{
			onScreen = this;
		}

		public void Hide()
		{
			if (onScreen == this)
			{
				onScreen = null;
			}
		}

		public void Destroy()
		{
			Hide();
		}

		public override string ToString()
		{
			return $"banner {adUnitId}: {adSize}, {position}";
		}
	}

	public class InterstitialAd
	{
		readonly string adUnitId;
		bool loaded;

		public event EventHandler<EventArgs> OnAdClosed;

		public InterstitialAd(string adUnitId)
		{
			this.adUnitId = adUnitId;
		}

		public void LoadAd(AdRequest request)
		{
			loaded = true;
		}

		public bool IsLoaded()
		{
			return loaded;
		}

		/// <summary>
		/// Releases the ad; it shows nothing after this.
		/// </summary>
		public void Destroy()
		{
			loaded = false;
		}

		public void Show()
		{
			if (loaded)
			{
				loaded = false;
				Console.WriteLine($"[ad] interstitial {adUnitId} on screen, then closed");
				OnAdClosed?.Invoke(this, EventArgs.Empty);
			}
		}
	}

	public class RewardBasedVideoAd
	{
		public static RewardBasedVideoAd Instance { get; } = new RewardBasedVideoAd();

		string adUnitId;
		bool loaded;

		public event EventHandler<EventArgs> OnAdLoaded;
		public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
		public event EventHandler<EventArgs> OnAdOpening;
		public event EventHandler<EventArgs> OnAdStarted;
		public event EventHandler<Reward> OnAdRewarded;
		public event EventHandler<EventArgs> OnAdClosed;
		public event EventHandler<EventArgs> OnAdLeavingApplication;

		public void LoadAd(AdRequest request, string adUnitId)
		{
			this.adUnitId = adUnitId;
			loaded = true;
		}

		public bool IsLoaded()
		{
			return loaded;
		}

		/// <summary>
		/// Plays the video through to its reward and closes it.
		/// </summary>
		public void Show()
		{
			if (loaded)
			{
				loaded = false;
				Console.WriteLine($"[ad] rewarded video {adUnitId} on screen, watched to the end, then closed");
				OnAdOpening?.Invoke(this, EventArgs.Empty);
				OnAdStarted?.Invoke(this, EventArgs.Empty);
				OnAdRewarded?.Invoke(this, new Reward());
				OnAdClosed?.Invoke(this, EventArgs.Empty);
			}
		}
	}
}
