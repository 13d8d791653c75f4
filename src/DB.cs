/*
 * Keeps in PlayerPrefs which ad network plays at launch, pause, game over, level clear and
 * rewarded video, each stored as a string index into AdNetworks. Start fills any missing key from
 * the inspector defaults. GET and POST start a web request and return the WWW at once, while the
 * WaitForRequest coroutine waits for it to finish. A valid comma-separated reply overwrites all
 * five keys, and any other outcome only fills keys that are still missing. AdNetworks is used only
 * to name the stored choices in the log.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

public class DB : MonoBehaviour 
{
	/// <summary>
	/// Positions of each setting in the server's comma-separated reply: for "1,0,2,5,4", launch
	/// gets 1 and pause gets 0.
	/// </summary>
	private int onLoadPlace = 0;
	private int onPausePlace = 1;
	private int onGameOverPlace = 2;
	private int onLevelClearPlace = 3;
	private int onRewardVideoPlace = 4;

	private bool noConn = false;

	/// <summary>
	/// Stored values index this array, so valid choices run from 0 to 7, and entry 0 has an empty
	/// name.
	/// </summary>
	private string[] AdNetworks = {"","Admob","Heyzap Interstitial","Chartboost Interstitial","Heyzap Video","Unity Ads","Chartboost Reward","Heyzap Reward"};

	public int DefaultLoad = 0;
	public int DefaultPause = 0;
	public int DefaultGameOver = 0;
	public int DefaultLevelClear = 0;
	public int DefaultReward = 0;

	void Start () 
	{
		if (!keyExists("onLoad")) 
		{
			PlayerPrefs.SetString("onLoad", DefaultLoad.ToString());
		}
		if (!keyExists("onPause")) 
		{
			PlayerPrefs.SetString("onPause", DefaultPause.ToString());
		}
		if (!keyExists("onGameOver")) 
		{
			PlayerPrefs.SetString("onGameOver", DefaultGameOver.ToString());
		}
		if (!keyExists("onLevelClear")) 
		{
			PlayerPrefs.SetString("onLevelClear", DefaultLevelClear.ToString());
		}
		if (!keyExists("onRewardVideo")) 
		{
			PlayerPrefs.SetString("onRewardVideo", DefaultReward.ToString());
		}
	}

	void Update () 
	{

	}

	public WWW GET(string url)
	{
		WWW www = new WWW(url);
		StartCoroutine(WaitForRequest(www));
		return www;
	}
	
	public WWW POST(string url, Dictionary<string,string> post)
	{
		WWWForm form = new WWWForm();
		foreach(KeyValuePair<string,string> post_arg in post)
		{
			form.AddField(post_arg.Key, post_arg.Value);
		}
		WWW www = new WWW(url, form);
		StartCoroutine(WaitForRequest(www));
		return www;
	}
	
	IEnumerator WaitForRequest(WWW www)
	{
		yield return www;
	
		// The reply is checked before anything is written, so a short or non-numeric reply never
		// leaves a partial update.
		if (www.error == null && isValidConfig(www.text))
		{
			// Fields past the fifth are ignored: "7,3,2,1,4,9" stores 7, 3, 2, 1 and 4, and the 9
			// is never read.
			string[] splitDataString = www.text.Split(',');

			PlayerPrefs.SetString("onLoad", splitDataString[onLoadPlace]); //Play on Launch
			PlayerPrefs.SetString("onPause", splitDataString[onPausePlace]); //Play on Pause
			PlayerPrefs.SetString("onGameOver", splitDataString[onGameOverPlace]); //Play on Game Over
			PlayerPrefs.SetString("onLevelClear", splitDataString[onLevelClearPlace]); //Play on Level Clear
			PlayerPrefs.SetString("onRewardVideo", splitDataString[onRewardVideoPlace]); //Play on Rewarded Video

			Debug.Log ("Connection Successful!");
			Debug.Log ("Received data = " + www.text);

			Debug.Log ("On Launch = " + AdNetworks[int.Parse(PlayerPrefs.GetString("onLoad"))]);
			Debug.Log ("On Pause = " + AdNetworks[int.Parse(PlayerPrefs.GetString("onPause"))]);
			Debug.Log ("On Game Over = " + AdNetworks[int.Parse(PlayerPrefs.GetString("onGameOver"))]);
			Debug.Log ("On Level Clear = " + AdNetworks[int.Parse(PlayerPrefs.GetString("onLevelClear"))]);
			Debug.Log ("Reward Video = " + AdNetworks[int.Parse(PlayerPrefs.GetString("onRewardVideo"))]);
		}
		else 
		{
			// Keys saved by an earlier successful reply are kept; only keys never written get
			// defaults.
			if (!keyExists("onLoad")) 
			{
				PlayerPrefs.SetString("onLoad", DefaultLoad.ToString());
			}
			if (!keyExists("onPause")) 
			{
				PlayerPrefs.SetString("onPause", DefaultPause.ToString());
			}
			if (!keyExists("onGameOver")) 
			{
				PlayerPrefs.SetString("onGameOver", DefaultGameOver.ToString());
			}
			if (!keyExists("onLevelClear")) 
			{
				PlayerPrefs.SetString("onLevelClear", DefaultLevelClear.ToString());
			}
			if (!keyExists("onRewardVideo")) 
			{
				PlayerPrefs.SetString("onRewardVideo", DefaultReward.ToString());
			}

			Debug.Log ("Connection Failed!");
			Debug.Log ("WWW Error: " + www.error);

			Debug.Log ("On Launch = " + AdNetworks[int.Parse(PlayerPrefs.GetString("onLoad"))]);
			Debug.Log ("On Pause = " + AdNetworks[int.Parse(PlayerPrefs.GetString("onPause"))]);
			Debug.Log ("On Game Over = " + AdNetworks[int.Parse(PlayerPrefs.GetString("onGameOver"))]);
			Debug.Log ("On Level Clear = " + AdNetworks[int.Parse(PlayerPrefs.GetString("onLevelClear"))]);
			Debug.Log ("Reward Video = " + AdNetworks[int.Parse(PlayerPrefs.GetString("onRewardVideo"))]);
		}
	}

	bool keyExists(string keyID)
	{
		return PlayerPrefs.HasKey (keyID);
	}

	/// <summary>
	/// True only when the first five fields each parse as an integer from 0 to AdNetworks.Length -
	/// 1: "1,2,3" fails at position 3, and "1,2,3,4,8" fails on 8.
	/// </summary>
	bool isValidConfig(string data)
	{
		if (data == null)
		{
			return false;
		}
		string[] values = data.Split(',');
		int[] places = {onLoadPlace, onPausePlace, onGameOverPlace, onLevelClearPlace, onRewardVideoPlace};
		foreach (int place in places)
		{
			int network;
			// The length test comes first, so values[place] is never read past the end of the
			// array.
			if (place >= values.Length || !int.TryParse(values[place], out network) || network < 0 || network >= AdNetworks.Length)
			{
				return false;
			}
		}
		return true;
	}
}
