/*
 * End-of-match and advertising behaviour is checked by driving the game's levels through the Play
 * base class and Host. Each test seeds PlayerPrefs, loads a level, steps frames and clicks screen
 * points, then checks drawn labels, logged lines, animation clips, shirts and saved settings.
 * EndTests covers the dialog shown after level 4 loads, for friendly and career matches, the
 * semi-final bracket that leads to the final, and the players of level 5. AdTests covers the
 * interstitial flags, the banner, the ad unit ids written at start and the remote ad
 * configuration, which arrives as five numbers stored under onLoad, onPause, onGameOver,
 * onLevelClear and onRewardVideo.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class EndTests : Play
{
	/// <summary>
	/// Seeds a finished 2 to 1 match; career sets friendly_mode_select and career_mode_select to
	/// opposite strings, so exactly one of them is "true".
	/// </summary>
	static void Result(string win, bool career)
	{
		PlayerPrefs.SetString("ply_team", "Manchester Devils");
		PlayerPrefs.SetString("OOP_team", "West London Blues");
		PlayerPrefs.SetString("friendly_mode_select", career ? "false" : "true");
		PlayerPrefs.SetString("career_mode_select", career ? "true" : "false");
		PlayerPrefs.SetString("player_win", win);
		PlayerPrefs.SetInt("ply_goals", 2);
		PlayerPrefs.SetInt("oop_goals", 1);
	}

	/// <summary>
	/// Reads the clip name that Animation.Play last stored, so a test can check which animation an
	/// object was told to play.
	/// </summary>
	static string Anim(string name) { return Host.FindAny(name).GetComponent<Animation>().playing; }

	/// <summary>
	/// Loads level 4, then steps through Until until friendly_win_camera1.show_dailog turns true,
	/// passing 600 as its second argument.
	/// </summary>
	void ToDialog()
	{
		Load(4);
		Until(() => friendly_win_camera1.show_dailog, 600);
	}

	[Fact]
	public void FriendlyWinShowsResultAndLeadsToRematchOrMenu()
	{
		Result("true", false);
		ToDialog();
		Host.Frames(5);
		// The labels lower than y 150, read left to right, must be the player's 2 goals set by
		// Result, then 90, then the opponent's 1.
		Assert.Equal("2 90 1", string.Join(" ", Host.Drawn.Where(d => d.kind == "label" && d.rect.y > 150).OrderBy(d => d.rect.x).Select(d => d.text)));
		Assert.True(Shows("Gameplay 29"));
		Assert.Equal(1, PlayerPrefs.GetInt("friendlies_win"));
		Assert.Equal(1, PlayerPrefs.GetInt("LevelClear"));
		Assert.Equal("corriendo", Anim("Player_Calvo_4"));
		Assert.Equal(0, Host.FindAny("Player_Calvo_4").transform.position.z);
		Assert.Equal("applause", Anim("OponentPlayer_3"));
		Assert.Equal("celebration", Anim("Player_Calvo_7"));
		Assert.Equal(1, Enumerable.Range(1, 4).Count(k => Host.FindAny("light" + k).activeSelf));
		// This point must load level 2 once; the second pass through the dialog raises
		// friendlies_win from 1 to 2, so the count carries over between matches.
		Click(700, 460);
		Assert.Equal(1, Count("[scene] loaded 2"));
		ToDialog();
		Assert.Equal(2, PlayerPrefs.GetInt("friendlies_win"));
		Click(350, 460);
		Assert.Equal(1, Count("[scene] loaded 1"));
	}

	[Fact]
	public void AfterLossShirtsSwapAndCareerMenuLeadsHome()
	{
		Result("false", true);
		ToDialog();
		// After a loss the player's side wears chelsea and the opponents man_united, the reverse
		// of the career win below; level 5's goalkeepers keep the same swap.
		Assert.Equal("chelsea", Shirt("Player_Calvo_0"));
		Assert.Equal("man_united", Shirt("OponentPlayer_0"));
		Assert.True(Shows("Gameplay 27"));
		Assert.Equal(1, PlayerPrefs.GetInt("LevelClear"));
		Click(350, 460);
		Assert.Equal(1, Count("[scene] loaded 1"));
		Load(5);
		Assert.Equal("chelsea", Shirt("GoalKeeper_ply"));
		Assert.Equal("man_united", Shirt("GoalKeeper"));
	}

	[Fact]
	public void CareerWinGoesThroughSemiFinalBracketToFinal()
	{
		Result("true", true);
		// The names in second_team3 and third1 are the ones the test expects as OOP_team for the
		// next match and for the final.
		PlayerPrefs.SetString("semifinal_match", "true");
		PlayerPrefs.SetString("second_team3", "Paris Giants");
		PlayerPrefs.SetString("third1", "Milan Galaxy");
		ToDialog();
		Assert.Equal("man_united", Shirt("Player_Calvo_0"));
		Click(850, 460);
		// The first click at (850, 460) shows the bracket (Gameplay 26 and 20 but not 19) and
		// makes Paris Giants the next opponent; the second click loads level 2.
		Assert.True(Shows("Gameplay 26") && Shows("Gameplay 20") && !Shows("Gameplay 19"));
		Assert.Equal("Paris Giants", PlayerPrefs.GetString("OOP_team"));
		Click(850, 460);
		Assert.Equal(1, Count("[scene] loaded 2"));
		Assert.Equal("true", PlayerPrefs.GetString("final"));
		Assert.Equal("false", PlayerPrefs.GetString("semifinal_match"));
		// One frame after level 2 loads, the opponent must still be Paris Giants.
		Host.Frame();
		Assert.Equal("Paris Giants", PlayerPrefs.GetString("OOP_team"));
		ToDialog();
		// With final set to "true", the same two clicks show Gameplay 19 instead of 20 and load
		// level 2 a second time, now against Milan Galaxy with final_match set.
		Click(850, 460);
		Assert.True(Shows("Gameplay 19") && !Shows("Gameplay 20"));
		Click(850, 460);
		Assert.Equal(2, Count("[scene] loaded 2"));
		Assert.Equal("Milan Galaxy", PlayerPrefs.GetString("OOP_team"));
		Assert.Equal("true", PlayerPrefs.GetString("final_match"));
	}

	[Fact]
	public void FinalPlayersRunToMarkersInOwnShirtsAndPauseMenuLeadsHome()
	{
		Result("true", true);
		Load(5);
		Assert.Equal("corriendo", Anim("Player_Calvo_0"));
		// 120 frames are 2 seconds of game time at 1/60 s a frame, after which all six players
		// must have switched from corriendo to reposo.
		Host.Frames(120);
		string[] players = { "GoalKeeper_ply", "Player_Calvo_0", "Player_Calvo_9", "GoalKeeper", "OponentPlayer_0", "OponentPlayer_9" };
		Assert.All(players, p => Assert.Equal("reposo", Anim(p)));
		Assert.Equal("man_united", Shirt("Player_Calvo_0"));
		Assert.Equal("chelsea", Shirt("OponentPlayer_0"));
		// This point opens the pause screen (Gameplay 15), and (250, 460) then leads to level 1.
		Click(30, 65);
		Assert.True(Shows("Gameplay 15"));
		Click(250, 460);
		Assert.Equal(1, Count("[scene] loaded 1"));
	}
}

public class AdTests : Play
{
	DB Db() { return Host.FindAny("DB").GetComponent<DB>(); }

	[Fact]
	public void InterstitialShowsOncePerFrameForAnyRaisedFlagAndClearsAll()
	{
		// Loading level 1 shows one interstitial; each later frame with any raised flag adds
		// exactly one more, so Pause and GameOver together still give 4, not 5, and all three
		// flags end at 0.
		Load(1);
		Assert.Equal(1, Count("[admob] interstitial shown"));
		string[] flags = { "GameOver", "LevelClear", "Pause,GameOver" };
		for (int i = 0; i < flags.Length; i++)
		{
			foreach (string f in flags[i].Split(',')) PlayerPrefs.SetInt(f, 1);
			Host.Frame();
			Assert.Equal(i + 2, Count("[admob] interstitial shown"));
			Assert.All(new[] { "Pause", "GameOver", "LevelClear" }, k => Assert.Equal(0, PlayerPrefs.GetInt(k)));
		}
	}

	[Fact]
	public void BannerShowsAtBottom()
	{
		Load(1);
		Host.FindAny("AdmobAds").GetComponent<AdmobAds>().RequestBanner();
		Assert.Contains("[admob] banner 320x50 shown at Bottom", Out);
	}

	[Fact]
	public void SdkIdsReplaceStoredOnesAtStart()
	{
		// The stored value "old" must be replaced by level 1's own ids when it loads.
		PlayerPrefs.SetString("ADMOB_INTERSTITIAL_UNIT_ID_PLACEHOLDER_A", "old");
		Load(1);
		Assert.Equal("ca-app-pub-0000000000000000/1111111111", PlayerPrefs.GetString("ADMOB_INTERSTITIAL_UNIT_ID_PLACEHOLDER_A"));
		Assert.Equal("ca-app-pub-0000000000000000/2222222222", PlayerPrefs.GetString("ADMOB_BANNER_UNIT_ID_PLACEHOLDER_A"));
	}

	[Fact]
	public void RemoteConfigIsStoredAndNamed()
	{
		Load(1);
		Until(() => Out.Contains("Connection Successful!"));
		// The reply is stored as these five keys; the log then names each choice, for example 1 as
		// Admob for launch and 5 as Unity Ads for level clear.
		Assert.Equal("1 0 2 5 4", string.Join(" ", new[] { "onLoad", "onPause", "onGameOver", "onLevelClear", "onRewardVideo" }.Select(PlayerPrefs.GetString)));
		Assert.Contains("On Launch = Admob", Out);
		Assert.Contains("On Level Clear = Unity Ads", Out);
	}

	// A malformed or out-of-range reply keeps saved keys and fills only missing ones.
	[Fact]
	public void BadConfigKeepsSavedKeys()
	{
		PlayerPrefs.SetString("onPause", "3");
		// Host.Load is used and gameAbbrev is changed before the first Host.Frame, so the test
		// expects the fetch that follows to fail.
		Host.Load(1);
		Host.FindAny("DB").GetComponent<dataFetchScript>().gameAbbrev = "broken";
		Host.Frame();
		Until(() => Out.Contains("Connection Failed!"));
		Assert.Equal("3", PlayerPrefs.GetString("onPause"));
		// The saved onPause of 3 survives while missing keys are filled with "0", and 3 is logged
		// as Chartboost Interstitial.
		Assert.Equal("0", PlayerPrefs.GetString("onLoad"));
		Assert.Equal("0", PlayerPrefs.GetString("onRewardVideo"));
		Assert.Contains("On Pause = Chartboost Interstitial", Out);
		// A second bad reply, this time out of range, must also fail and leave both the filled and
		// the saved keys as they were.
		Db().GET("http://www.adconfig.example/getdata/demo.php?ID=outofrange");
		Until(() => Count("Connection Failed!") == 2);
		Assert.Equal("0", PlayerPrefs.GetString("onRewardVideo"));
		Assert.Equal("3", PlayerPrefs.GetString("onPause"));
	}

	[Fact]
	public void FormPostStoresReplyLikeGet()
	{
		Load(1);
		Until(() => Out.Contains("Connection Successful!"));
		// onLevelClear is changed to 7 first, so reading 5 again proves the POST reply "1,0,2,5,4"
		// was stored the same way a GET reply is.
		PlayerPrefs.SetString("onLevelClear", "7");
		WWW www = Db().POST("http://www.adconfig.example/getdata/demo.php", new System.Collections.Generic.Dictionary<string, string> { { "ID", "soccer" } });
		Until(() => Count("Connection Successful!") == 2);
		Assert.Equal("1,0,2,5,4", www.text);
		Assert.Equal("5", PlayerPrefs.GetString("onLevelClear"));
	}
}
