/*
 * Shows an Admob interstitial when the game sets the PlayerPrefs int Pause, GameOver or LevelClear
 * to 1. Update polls those flags every frame. Once the interstitial has loaded, it shows it, and
 * then resetPrefs clears all three flags and requests a fresh ad. The object persists across scene
 * loads, and RequestBanner shows a bottom banner when called.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class AdmobAds : MonoBehaviour 
{
	static BannerView bannerView;
	static InterstitialAd interstitial;

	public float c = 0;
	
	// Use this for initialization
	void Start () 
	{
		DontDestroyOnLoad (this.gameObject);
		RequestInterstitial ();

	}
	
	// Update is called once per frame
	void Update () 
	{

		// A flag set while no ad is loaded stays set, so the ad appears on a later frame once
		// loading finishes.
		if ((PlayerPrefs.GetInt("Pause") == 1)&&(interstitial.IsLoaded())) 
		{
			interstitial.Show();
			resetPrefs();
		}
		if ((PlayerPrefs.GetInt("GameOver") == 1)&&(interstitial.IsLoaded())) 
		{
			interstitial.Show();
			resetPrefs();
		}
		if ((PlayerPrefs.GetInt("LevelClear") == 1)&&(interstitial.IsLoaded())) 
		{
			interstitial.Show();
			resetPrefs();
		}
	}

	void Awake()
	{
		RequestInterstitial ();
	}

	public void RequestBanner()
	{
		string adUnitId = "ADMOB_BANNER_UNIT_ID_PLACEHOLDER_B";
		// Create a 320x50 banner at the bottom of the screen.
		bannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Bottom);
		// Create an empty ad request.
		AdRequest request = new AdRequest.Builder().Build();
		// Load the banner with the request.
		bannerView.LoadAd(request);
		// Display the banner
		bannerView.Show();
	}

	public void RequestInterstitial()
	{
		interstitial = new InterstitialAd("ADMOB_INTERSTITIAL_UNIT_ID_PLACEHOLDER_B");
		AdRequest request = new AdRequest.Builder().Build();
		interstitial.LoadAd (request);
	}

	private void resetPrefs()
	{
		PlayerPrefs.SetInt("Pause", 0);
		PlayerPrefs.SetInt("GameOver", 0);
		PlayerPrefs.SetInt("LevelClear", 0);
		RequestInterstitial ();
	}
}
