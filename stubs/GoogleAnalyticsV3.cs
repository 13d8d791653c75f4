/*
 * Stand-in of the Google Analytics plug-in (GoogleAnalyticsV3): nothing is sent anywhere; each
 * session, screen and event is printed. The first instance is kept across scene loads.
 */
using UnityEngine;

public class GoogleAnalyticsV3 : MonoBehaviour
{
	public static GoogleAnalyticsV3 instance;

	void Awake()
	{
		if (instance)
		{
			Destroy(gameObject);
			return;
		}
		instance = this;
		DontDestroyOnLoad(gameObject);
	}

	public void StartSession() { print("[analytics] session started"); }
	public void LogScreen(string title) { print("[analytics] screen: " + title); }
	public void LogEvent(string eventCategory, string eventAction, string eventLabel, long value)
	{
		print("[analytics] event: " + eventCategory + " / " + eventAction + " / " + eventLabel + " / " + value);
	}
}
