/*
 * Copies the Admob interstitial and banner unit IDs set in the inspector into PlayerPrefs at every
 * start, replacing any stored values.
 */
using UnityEngine;


public class InitializeSDK : MonoBehaviour 
{
	//Admob
	public string AdmobInter;
	public string AdmobBanner;
	// Use this for initialization
	void Start () 
	{
		PlayerPrefs.SetString("ADMOB_INTERSTITIAL_UNIT_ID_PLACEHOLDER_A", AdmobInter);
		PlayerPrefs.SetString("ADMOB_BANNER_UNIT_ID_PLACEHOLDER_A", AdmobBanner);

	}
	
	// Update is called once per frame
	void Update () 
	{

	}
}
