/*
 * Stand-in of the AdMob plug-in (GoogleMobileAds.Api): no ad network is asked; an ad loads at once
 * and a line is printed when it is shown.
 */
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

	public class AdSize
	{
		public static readonly AdSize Banner = new AdSize(320, 50);
		public readonly int width, height;
		public AdSize(int width, int height) { this.width = width; this.height = height; }
	}

	public enum AdPosition { Top, Bottom }

	public class InterstitialAd
	{
		readonly string adUnitId;
		bool loaded;
		public InterstitialAd(string adUnitId) { this.adUnitId = adUnitId; }
		public void LoadAd(AdRequest request) { loaded = true; }
		public bool IsLoaded() { return loaded; }
		public void Show()
		{
			if (loaded) Debug.Log("[admob] interstitial shown (" + adUnitId + ")");
		}
	}

	public class BannerView
	{
		readonly string adUnitId;
		readonly AdSize size;
		readonly AdPosition position;
		bool loaded;
		public BannerView(string adUnitId, AdSize size, AdPosition position) { this.adUnitId = adUnitId; this.size = size; this.position = position; }
		public void LoadAd(AdRequest request) { loaded = true; }
		public void Show()
		{
			if (loaded) Debug.Log("[admob] banner " + size.width + "x" + size.height + " shown at " + position + " (" + adUnitId + ")");
		}
	}
}
