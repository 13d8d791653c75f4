/*
 * Draws the soccer match's score header and its overlays with Unity's immediate-mode GUI, and
 * moves the player between scenes by reading and writing PlayerPrefs. Start maps the stored team
 * names to logo numbers, sets volume, logs a screen name to Google Analytics, and freezes time or
 * clears goals depending on the scene index. OnGUI then runs on each GUI event. Outside scene 4 it
 * draws the scoreboard from the timeee clock and the stored goals, then chooses among the
 * half-time, full-time and pause overlays. In scene 4 it shows the result dialog and, after a
 * Continue press, the tournament bracket. The static logo numbers and continue_1_bool outlive a
 * scene load, while Start resets the private once-only flags.
 */
using UnityEngine;

public class UI : MonoBehaviour {
	/// <summary>
	/// True while the pause overlay is up. It hides the pause button, keeps the overlay drawing on
	/// each pass, and only Resume clears it.
	/// </summary>
	private bool pause_bool;//Bool to pause the game
	/// <summary>
	/// Makes the "Pause" key be written once per pause. Resume clears it, so the next pause writes
	/// the key again.
	/// </summary>
	private bool pause_ads;
	/// <summary>
	/// OnGUI runs several times per frame, so this guard makes the LevelClear write and its
	/// analytics event happen once per scene rather than on every pass.
	/// </summary>
	private bool gameover_bool;
	public GUISkin Gameplay;//GUI skin declaration
	/// <summary>
	/// Static, so the value set in Start is still there after a scene load and can be read through
	/// the class name. Logos are drawn with style 2 plus this number, so "Milan Galaxy" (5) uses
	/// style 7.
	/// </summary>
	public static int logo_int;//Logo of the ply team
	/// <summary>
	/// Same numbering as logo_int, but for the opposing team stored under "OOP_team".
	/// </summary>
	public static int logo_int_oop;//Logo of the oop team
	public Texture BG;//background of score board gui
	/// <summary>
	/// Static flag set by either Continue button on the scene 4 result dialog. While it is true,
	/// the header and dialog are skipped and the bracket screen is drawn instead. Start resets it
	/// to false.
	/// </summary>
	public static bool continue_1_bool;
	
//SOUNDS 
	private int count;
	public AudioClip click;//Sound of the buttons
	/// <summary>
	/// Lets the "GameOver" key be written only on the first half-time pass.
	/// </summary>
	private bool halftime_Ads;
	/// <summary>
	/// Keeps friendlies_win from rising more than once per scene, because the friendly win branch
	/// runs on every pass while the dialog is shown.
	/// </summary>
	private bool total_friendly_bool;
	/// <summary>
	/// Keeps total_win from rising more than once, because the win branch runs on each pass until
	/// the next scene has loaded.
	/// </summary>
	private bool total_win_bool;
	
	void Start () {
		// Reset the once-only guards, so each of their writes can happen again in this scene.
		this.halftime_Ads = true;
		this.pause_ads = false;
		this.gameover_bool = false;
		this.total_win_bool = true;
		this.total_friendly_bool = true;
		// Volume follows the stored "sound" string. Any other value leaves AudioListener.volume as
		// it was.
		if (PlayerPrefs.GetString ("sound") == "true") {
			AudioListener.volume = 1;
		}
		if (PlayerPrefs.GetString ("sound") == "false") {
			AudioListener.volume = 0;
		}
		// Each scene index logs its own screen name. Scene 2 is set to run in real time here
		// because the freeze below skips it.
		if (Application.loadedLevel == 2) {
			if(GoogleAnalyticsV3.instance){
				GoogleAnalyticsV3.instance.LogScreen("Game Animation Scene");
			}
			Time.timeScale = 1;
		}
		if (Application.loadedLevel == 3){
			if(GoogleAnalyticsV3.instance){
				GoogleAnalyticsV3.instance.LogScreen("Game Play");
			}
		}
		if (Application.loadedLevel == 4){
			if(GoogleAnalyticsV3.instance){
				GoogleAnalyticsV3.instance.LogScreen("Win Animation Scene");
			}
		}
		pause_bool = false;
		count = 1;
		UI.continue_1_bool = false;
		// Every scene except 2, 4 and 5 starts with scaled time frozen. Scene 3 also sets both
		// stored goal counts to 0, so its match starts at 0-0.
		if (Application.loadedLevel != 2 && Application.loadedLevel != 4 && Application.loadedLevel != 5) {
			Time.timeScale = 0;
			if (Application.loadedLevel == 3) {
				PlayerPrefs.SetInt("ply_goals", 0);
				PlayerPrefs.SetInt("oop_goals", 0);
			}
		}
		// Font size scales with screen width using integer arithmetic. At 1280 pixels wide,
		// 1280*15/500 = 38 after truncation. Style 0 is the clock text and style 11 the red goal
		// digits.
		Gameplay.customStyles [0].fontSize = Screen.width * 15 / 500;
		Gameplay.customStyles [0].normal.textColor = Color.black;
		Gameplay.customStyles [11].fontSize = Screen.width * 15 / 500;
		Gameplay.customStyles [11].normal.textColor = Color.red;

		// Maps the stored team name to logo number 1 to 8. A name outside this list leaves the
		// static value unchanged, which is 0 (style 2) if nothing has set it yet.
		switch(PlayerPrefs.GetString("OOP_team"))
		{
		case "Barca Demons":
			UI.logo_int_oop = 1;
			break;
		case "Madrid Angles":
			UI.logo_int_oop = 2;
			break;
		case "Manchester Devils":
			UI.logo_int_oop = 3;
			break;
		case "West London Blues":
			UI.logo_int_oop = 4;
			break;
		case "Milan Galaxy":
			UI.logo_int_oop = 5;
			break;
		case "Munich Knights":
			UI.logo_int_oop = 6;
			break;
		case "Paris Giants":
			UI.logo_int_oop = 7;
			break;
		case "Los Angles Tigers":
			UI.logo_int_oop = 8;
			break;
		}

		// Same name-to-number mapping, for the player's team.
		switch(PlayerPrefs.GetString("ply_team"))
		{
		case "Barca Demons":
			UI.logo_int = 1;
			break;
		case "Madrid Angles":
			UI.logo_int = 2;
			break;
		case "Manchester Devils":
			UI.logo_int = 3;
			break;
		case "West London Blues":
			UI.logo_int = 4;
			break;
		case "Milan Galaxy":
			UI.logo_int = 5;
			break;
		case "Munich Knights":
			UI.logo_int = 6;
			break;
		case "Paris Giants":
			UI.logo_int = 7;
			break;
		case "Los Angles Tigers":
			UI.logo_int = 8;
			break;
		}
	}
	
	void Update () {
	}
	//This function is called automatically by Unity every frame after update called.
	void OnGUI()
	{
//GAMEPLAY
		if (Application.loadedLevel != 4) {
			// Outside scene 4 the header is drawn on every pass. GUI.Button is used here only to
			// paint the style's image, and the click result is ignored. The scoreboard is style 1
			// and the logos are style 2 plus the team number.
			if(GUI.Button (new Rect (Screen.width * 0.258f, Screen.height * 0.0f, Screen.width * 0.48f, Screen.height * 0.180f), string.Empty, Gameplay.customStyles [1]))//score board
			{		
			}
			if(GUI.Button (new Rect (Screen.width * 0.25f, Screen.height * 0.03f, Screen.width * 0.066f, Screen.height * 0.125f), string.Empty, Gameplay.customStyles [2+logo_int]))//logo
			{		
			}
			if(GUI.Button (new Rect (Screen.width * 0.685f, Screen.height * 0.03f, Screen.width * 0.066f, Screen.height * 0.125f), string.Empty, Gameplay.customStyles [2+UI.logo_int_oop]))//logo
			{		
			}
			if (Application.loadedLevel != 2) {
				// The clock shows timeee.calc_time truncated to an int and padded to two digits,
				// so 7.9 becomes "07". The label rects are ten screens wide so the text is never
				// clipped. Goals are read from PlayerPrefs again on each pass.
				GUI.Label (new Rect (Screen.width * 0.483f, Screen.height * 0.0585f, Screen.width * 10, Screen.height * 10), ((int)(timeee.calc_time)).ToString ("00"), Gameplay.customStyles [0]);
				GUI.Label (new Rect (Screen.width * 0.380f, Screen.height * 0.0585f, Screen.width * 10, Screen.height * 10), (PlayerPrefs.GetInt ("ply_goals")).ToString ("0"), Gameplay.customStyles [11]);
				GUI.Label (new Rect (Screen.width * 0.605f, Screen.height * 0.0585f, Screen.width * 10, Screen.height * 10), (PlayerPrefs.GetInt ("oop_goals")).ToString ("0"), Gameplay.customStyles [11]);
				// Overlays are checked in priority order: half-time first, then full-time, and
				// only when neither holds, the pause button and pause overlay.
				if (timeee.half_time_bool1) {
					if (halftime_Ads) {
						// Written only on the first half-time pass, because halftime_Ads is
						// cleared right after.
						PlayerPrefs.SetInt ("GameOver", 1);
						halftime_Ads = false;
					}

					// BG covers the whole screen, and a copy of the scoreboard is drawn lower, at
					// 20% of the height, on top of it.
					GUI.DrawTexture (new Rect (Screen.width * 0.0f, Screen.height * 0.0f, Screen.width * 1.0f, Screen.height * 1.0f), BG);
					
					if(GUI.Button (new Rect (Screen.width * 0.258f, Screen.height * 0.2f, Screen.width * 0.48f, Screen.height * 0.180f), string.Empty, Gameplay.customStyles [1]))//score board
					{		
					}
					if(GUI.Button (new Rect (Screen.width * 0.25f, Screen.height * 0.23f, Screen.width * 0.066f, Screen.height * 0.125f), string.Empty, Gameplay.customStyles [2+logo_int]))//logo
					{		
					}
					if(GUI.Button (new Rect (Screen.width * 0.685f, Screen.height * 0.23f, Screen.width * 0.066f, Screen.height * 0.125f), string.Empty, Gameplay.customStyles [2+UI.logo_int_oop]))//logo
					{		
					}
					GUI.Label (new Rect (Screen.width * 0.483f, Screen.height * 0.2585f, Screen.width * 10, Screen.height * 10), ((int)(timeee.calc_time)).ToString ("00"), Gameplay.customStyles [0]);
					GUI.Label (new Rect (Screen.width * 0.380f, Screen.height * 0.2585f, Screen.width * 10, Screen.height * 10), (PlayerPrefs.GetInt ("ply_goals")).ToString ("0"), Gameplay.customStyles [11]);
					GUI.Label (new Rect (Screen.width * 0.605f, Screen.height * 0.2585f, Screen.width * 10, Screen.height * 10), (PlayerPrefs.GetInt ("oop_goals")).ToString ("0"), Gameplay.customStyles [11]);

					// Applied again on every pass while half_time_bool1 holds, so scaled time
					// stays at 0 for as long as the half-time overlay is shown.
					Time.timeScale = 0;
					// Second-half button: clears the half-time flag and puts the
					// InGameState_Script on the main camera into KICK_OFF, setting
					// kickoff_OOP_bool and kickoff_main_bool and clearing kickoff_player_bool.
					// timeScale is not set here, but the freeze above is no longer applied once
					// the flag is false.
					if (GUI.Button (new Rect (Screen.width * 0.25f, Screen.height * 0.7f, Screen.width * 0.28f, Screen.height * 0.15f), string.Empty, Gameplay.customStyles [12])) {
						audio.Play (100);
						audio.PlayOneShot (click);
						timeee.half_time_bool1 = false;
						Camera.main.GetComponent<InGameState_Script> ().state = InGameState_Script.InGameState.KICK_OFF;
						InGameState_Script.kickoff_OOP_bool = true;
						InGameState_Script.kickoff_player_bool = false;
						InGameState_Script.kickoff_main_bool = true;
					}
				
					// Leaves the match from half-time by loading scene 1.
					if (GUI.Button (new Rect (Screen.width * 0.48f, Screen.height * 0.7f, Screen.width * 0.28f, Screen.height * 0.15f), string.Empty, Gameplay.customStyles [13])) {
						Application.LoadLevel (1);
					}
				
					if (GUI.Button (new Rect (Screen.width * 0.390f, Screen.height * 0.042f, Screen.width * 0.2f, Screen.height * 0.06f), string.Empty, Gameplay.customStyles [14])) {
					}
				} else if (timeee.finish_game) {
					// A draw keeps the full-time overlay on screen. A win or a loss goes to the
					// checks below, which load another scene instead of drawing anything.
					if (PlayerPrefs.GetInt ("ply_goals") == PlayerPrefs.GetInt ("oop_goals")) {
						Time.timeScale = 0;
						
						// LevelClear and the "level draw" event are written once, guarded by
						// gameover_bool.
						if(!gameover_bool){
							if(GoogleAnalyticsV3.instance){
								GoogleAnalyticsV3.instance.LogEvent("Soccer Game","Game Play","level draw",1);
							}
							PlayerPrefs.SetInt("LevelClear", 1);
							this.gameover_bool = true;
						}
						GUI.DrawTexture (new Rect (Screen.width * 0.0f, Screen.height * 0.0f, Screen.width * 1.0f, Screen.height * 1.0f), BG);
						if(GUI.Button (new Rect (Screen.width * 0.45f, Screen.height * 0.048f, Screen.width * 0.1f, Screen.height * 0.050f), string.Empty, Gameplay.customStyles [22]))//FULL TIME
						{		
						}
						if(GUI.Button (new Rect (Screen.width * 0.258f, Screen.height * 0.2f, Screen.width * 0.48f, Screen.height * 0.180f), string.Empty, Gameplay.customStyles [1]))//score board
						{		
						}
						if(GUI.Button (new Rect (Screen.width * 0.25f, Screen.height * 0.23f, Screen.width * 0.066f, Screen.height * 0.125f), string.Empty, Gameplay.customStyles [2+logo_int]))//logo
						{		
						}
						if(GUI.Button (new Rect (Screen.width * 0.685f, Screen.height * 0.23f, Screen.width * 0.066f, Screen.height * 0.125f), string.Empty, Gameplay.customStyles [2+UI.logo_int_oop]))//logo
						{		
						}
						GUI.Label (new Rect (Screen.width * 0.483f, Screen.height * 0.2585f, Screen.width * 10, Screen.height * 10), ((int)(timeee.calc_time)).ToString ("00"), Gameplay.customStyles [0]);
						GUI.Label (new Rect (Screen.width * 0.380f, Screen.height * 0.2585f, Screen.width * 10, Screen.height * 10), (PlayerPrefs.GetInt ("ply_goals")).ToString ("0"), Gameplay.customStyles [11]);
						GUI.Label (new Rect (Screen.width * 0.605f, Screen.height * 0.2585f, Screen.width * 10, Screen.height * 10), (PlayerPrefs.GetInt ("oop_goals")).ToString ("0"), Gameplay.customStyles [11]);
						// The buttons depend on the stored mode strings. Career mode shows
						// Rematch, friendly mode shows Menu and Rematch, and if both strings are
						// "true" both sets are drawn.
						if (PlayerPrefs.GetString ("career_mode_select") == "true") {
							
							if (GUI.Button (new Rect (Screen.width * 0.37f, Screen.height * 0.4f, Screen.width * 0.28f, Screen.height * 0.22f), string.Empty, Gameplay.customStyles [25])) {
								//							do nothing at the moment
							}
							
							// Rematch reloads scene 2. The statements after LoadLevel still run in
							// this pass, so pause is cleared and timeScale goes back to 1.
							if (GUI.Button (new Rect (Screen.width * 0.71f, Screen.height * 0.7f, Screen.width * 0.28f, Screen.height * 0.15f), string.Empty, Gameplay.customStyles [24]))//Rematch
							{
								audio.Play (100);
								audio.PlayOneShot(click);
								Application.LoadLevel (2);
								pause_bool=false;
								Time.timeScale=1;
							}
						}
					
					
						if (PlayerPrefs.GetString ("friendly_mode_select") == "true") {
							if (GUI.Button (new Rect (Screen.width * 0.37f, Screen.height * 0.4f, Screen.width * 0.28f, Screen.height * 0.22f), string.Empty, Gameplay.customStyles [25])) {
								//				do nothing at the moment
							}
							if (GUI.Button (new Rect (Screen.width * 0.25f, Screen.height * 0.7f, Screen.width * 0.28f, Screen.height * 0.15f), string.Empty, Gameplay.customStyles [18]))//Menu
							{
								audio.Play (100);
								audio.PlayOneShot(click);
								Time.timeScale=1;
								Application.LoadLevel (1);
							}
						
							if (GUI.Button (new Rect (Screen.width * 0.48f, Screen.height * 0.7f, Screen.width * 0.28f, Screen.height * 0.15f), string.Empty, Gameplay.customStyles [16]))//Rematch
							{
								audio.Play (100);
								audio.PlayOneShot(click);
								Application.LoadLevel (2);
								pause_bool=false;
								Time.timeScale=1;
							}
						}
					}
					// Player win: total_win rises once, player_win is stored for the scene 4
					// dialog, and final_match chooses scene 4 or scene 5. If final_match holds
					// neither "true" nor "false", no scene loads and the same checks run again on
					// the next pass.
					if (PlayerPrefs.GetInt ("ply_goals") > PlayerPrefs.GetInt ("oop_goals")) {
						if(total_win_bool){
							PlayerPrefs.SetInt("total_win",PlayerPrefs.GetInt("total_win")+1);
							total_win_bool=false;
						}
						PlayerPrefs.SetString ("player_win", "true");
						if (PlayerPrefs.GetString ("final_match") == "false") {
							Application.LoadLevel (4);
						}
						if (PlayerPrefs.GetString ("final_match") == "true") {
							Application.LoadLevel (5);
						}
					}
					// Loss: the same choice of scene as a win, with player_win stored as "false"
					// and no counter changed.
					if (PlayerPrefs.GetInt ("ply_goals") < PlayerPrefs.GetInt ("oop_goals")) {
						PlayerPrefs.SetString ("player_win", "false");
						if (PlayerPrefs.GetString ("final_match") == "false") {
							Application.LoadLevel (4);
						}
						if (PlayerPrefs.GetString ("final_match") == "true") {
							Application.LoadLevel (5);
						}
					}
				} else {
					// Normal play: the pause button or Escape freezes scaled time, raises
					// pause_bool and logs the press.
					if (!pause_bool) {
						if (GUI.Button (new Rect (Screen.width * 0.010f, Screen.height * 0.080f, Screen.width * 0.040f, Screen.height * 0.06f), string.Empty, Gameplay.customStyles [17]) || (Input.GetKeyDown (KeyCode.Escape))) {		
							if(GoogleAnalyticsV3.instance){
								GoogleAnalyticsV3.instance.LogEvent("Soccer Game","Game Play","Pause Button",1);
							}
							Time.timeScale = 0;
							pause_bool = true;
						}
					}
					if (pause_bool) {
						GUI.DrawTexture (new Rect (Screen.width * 0.0f, Screen.height * 0.0f, Screen.width * 1.0f, Screen.height * 1.0f), BG);
						// Writes "Pause" = 1 once for each pause.
						if(!pause_ads){
							PlayerPrefs.SetInt("Pause",1);
							pause_ads=true;
						}
						if(GUI.Button (new Rect (Screen.width * 0.436f, Screen.height * 0.042f, Screen.width * 0.12f, Screen.height * 0.05f), string.Empty, Gameplay.customStyles [15]))//MATCH PAUSED
						{		
						}
						if(GUI.Button (new Rect (Screen.width * 0.258f, Screen.height * 0.2f, Screen.width * 0.48f, Screen.height * 0.180f), string.Empty, Gameplay.customStyles [1]))//score board
						{		
						}
						if(GUI.Button (new Rect (Screen.width * 0.25f, Screen.height * 0.23f, Screen.width * 0.066f, Screen.height * 0.125f), string.Empty, Gameplay.customStyles [2+logo_int]))//logo
						{		
						}
						if(GUI.Button (new Rect (Screen.width * 0.685f, Screen.height * 0.23f, Screen.width * 0.066f, Screen.height * 0.125f), string.Empty, Gameplay.customStyles [2+UI.logo_int_oop]))//logo
						{		
						}
						GUI.Label (new Rect (Screen.width * 0.483f, Screen.height * 0.2585f, Screen.width * 10, Screen.height * 10), ((int)(timeee.calc_time)).ToString ("00"), Gameplay.customStyles [0]);
						GUI.Label (new Rect (Screen.width * 0.380f, Screen.height * 0.2585f, Screen.width * 10, Screen.height * 10), (PlayerPrefs.GetInt ("ply_goals")).ToString ("0"), Gameplay.customStyles [11]);
						GUI.Label (new Rect (Screen.width * 0.605f, Screen.height * 0.2585f, Screen.width * 10, Screen.height * 10), (PlayerPrefs.GetInt ("oop_goals")).ToString ("0"), Gameplay.customStyles [11]);
						// Applied again on each pass for as long as the pause overlay is shown.
						Time.timeScale = 0;
					
						// Menu starts loading scene 1. The analytics call after it still runs,
						// because LoadLevel returns control to this pass.
						if (GUI.Button (new Rect (Screen.width * 0.14f, Screen.height * 0.7f, Screen.width * 0.28f, Screen.height * 0.15f), string.Empty, Gameplay.customStyles [18])) {
							Application.LoadLevel (1);
							if(GoogleAnalyticsV3.instance){
								GoogleAnalyticsV3.instance.LogEvent("Soccer Game","Game Play","Pause Menu Button",1);
							}
						}
						
						// Resume clears pause_ads so the next pause writes "Pause" again, sets
						// timeScale back to 1 and removes the overlay.
						if (GUI.Button (new Rect (Screen.width * 0.380f, Screen.height * 0.7f, Screen.width * 0.28f, Screen.height * 0.15f), string.Empty, Gameplay.customStyles [12])) {
							audio.Play (100);
							pause_ads=false;
							if(GoogleAnalyticsV3.instance){
								GoogleAnalyticsV3.instance.LogEvent("Soccer Game","Game Play","Pause Resume Button",1);
							}
							audio.PlayOneShot (click);
							Time.timeScale = 1;
							pause_bool = false;
						}
						
						// Restart reloads scene 2 with pause cleared and time running.
						if (GUI.Button (new Rect (Screen.width * 0.610f, Screen.height * 0.7f, Screen.width * 0.28f, Screen.height * 0.15f), string.Empty, Gameplay.customStyles [16])) {
							if(GoogleAnalyticsV3.instance){
								GoogleAnalyticsV3.instance.LogEvent("Soccer Game","Game Play","Pause Restart Button",1);
							}
							audio.Play (100);
							audio.PlayOneShot(click);
							Application.LoadLevel (2);
							pause_bool=false;
							Time.timeScale=1;
						}
					}
				}
			} else {
				// In scene 2 the clock and goals are not drawn. This style-28 button loads scene
				// 3.
				if (GUI.Button (new Rect (Screen.width * 0.850f, Screen.height * 0.06f, Screen.width * 0.1f, Screen.height * 0.07f), string.Empty, Gameplay.customStyles [28]))
				{		
					Application.LoadLevel (3);
				}
			}
		} else if (Application.loadedLevel == 4) {
//MATCH END
			if(GUI.Button (new Rect (Screen.width * 0.258f, Screen.height * 0.0f, Screen.width * 0.48f, Screen.height * 0.180f), string.Empty, Gameplay.customStyles [1]))//score board
			{		
			}
			// The scene 4 header shows a fixed 90 instead of the running clock, and it is hidden
			// once continue_1_bool switches to the bracket screen.
			if(!continue_1_bool)
			{
				if(GUI.Button (new Rect (Screen.width * 0.25f, Screen.height * 0.03f, Screen.width * 0.066f, Screen.height * 0.125f), string.Empty, Gameplay.customStyles [2+logo_int]))//logo
				{		
				}
				if(GUI.Button (new Rect (Screen.width * 0.685f, Screen.height * 0.03f, Screen.width * 0.066f, Screen.height * 0.125f), string.Empty, Gameplay.customStyles [2+UI.logo_int_oop]))//logo
				{		
				}
				GUI.Label (new Rect (Screen.width * 0.483f, Screen.height * 0.0585f, Screen.width * 10, Screen.height * 10), (90).ToString ("0"), Gameplay.customStyles [0]);
				GUI.Label (new Rect (Screen.width * 0.380f, Screen.height * 0.0585f, Screen.width * 10, Screen.height * 10), (PlayerPrefs.GetInt ("ply_goals")).ToString ("0"), Gameplay.customStyles [11]);
				GUI.Label (new Rect (Screen.width * 0.605f, Screen.height * 0.0585f, Screen.width * 10, Screen.height * 10), (PlayerPrefs.GetInt ("oop_goals")).ToString ("0"), Gameplay.customStyles [11]);
				// The result dialog appears only while friendly_win_camera1.show_dailog is set,
				// and time stays frozen while it is shown.
				if (friendly_win_camera1.show_dailog) {
					Time.timeScale = 0;
					GUI.DrawTexture (new Rect (Screen.width * 0.0f, Screen.height * 0.0f, Screen.width * 1.0f, Screen.height * 1.0f), BG);
					
					//FULL TIME					
					if(GUI.Button (new Rect (Screen.width * 0.45f, Screen.height * 0.048f, Screen.width * 0.1f, Screen.height * 0.050f), string.Empty, Gameplay.customStyles [22]))//FULL TIME
					{		
					}					
					//Final Score Board					
					if(GUI.Button (new Rect (Screen.width * 0.258f, Screen.height * 0.2f, Screen.width * 0.48f, Screen.height * 0.180f), string.Empty, Gameplay.customStyles [1]))//score board
					{		
					}
					if(GUI.Button (new Rect (Screen.width * 0.25f, Screen.height * 0.23f, Screen.width * 0.066f, Screen.height * 0.125f), string.Empty, Gameplay.customStyles [2+logo_int]))//logo
					{		
					}
					if(GUI.Button (new Rect (Screen.width * 0.685f, Screen.height * 0.23f, Screen.width * 0.066f, Screen.height * 0.125f), string.Empty, Gameplay.customStyles [2+UI.logo_int_oop]))//logo
					{		
					}
					GUI.Label (new Rect (Screen.width * 0.483f, Screen.height * 0.2585f, Screen.width * 10, Screen.height * 10), (90).ToString ("0"), Gameplay.customStyles [0]);
					GUI.Label (new Rect (Screen.width * 0.380f, Screen.height * 0.2585f, Screen.width * 10, Screen.height * 10), (PlayerPrefs.GetInt ("ply_goals")).ToString ("0"), Gameplay.customStyles [11]);
					GUI.Label (new Rect (Screen.width * 0.605f, Screen.height * 0.2585f, Screen.width * 10, Screen.height * 10), (PlayerPrefs.GetInt ("oop_goals")).ToString ("0"), Gameplay.customStyles [11]);
					// Career result: LevelClear and the analytics event are written once. A loss
					// offers Menu. A win offers Continue for whichever of "semifinal_match" and
					// "final" is "true". Both Continue buttons share one rect, so if both strings
					// are "true" they overlap.
					if (PlayerPrefs.GetString ("career_mode_select") == "true") {
						if(!gameover_bool){
							if(GoogleAnalyticsV3.instance){
								GoogleAnalyticsV3.instance.LogEvent("Soccer Game","Game Play","level clear career mode",1);
							}
							PlayerPrefs.SetInt("LevelClear", 1);

							this.gameover_bool = true;
						}
						if (PlayerPrefs.GetString ("player_win") == "false") {
							if (GUI.Button (new Rect (Screen.width * 0.37f, Screen.height * 0.4f, Screen.width * 0.28f, Screen.height * 0.22f), string.Empty, Gameplay.customStyles [27])) {
								//			do nothing at the moment
							}
							if (GUI.Button (new Rect (Screen.width * 0.25f, Screen.height * 0.7f, Screen.width * 0.28f, Screen.height * 0.15f), string.Empty, Gameplay.customStyles [18]))//Menu
							{
								Time.timeScale=1;
								Application.LoadLevel (1);
							}
						}
						if (PlayerPrefs.GetString ("player_win") == "true") {

							// The semi-final Continue raises continue_1_bool and stores "final" as
							// "false". The "final" check just below then fails, so from this pass
							// on the bracket screen shows only the semi-final layout.
							if (PlayerPrefs.GetString ("semifinal_match") == "true") {	
								if (GUI.Button (new Rect (Screen.width * 0.71f, Screen.height * 0.7f, Screen.width * 0.28f, Screen.height * 0.15f), string.Empty, Gameplay.customStyles [21]))//Continue
								{	
									audio.Play (100);
									if(GoogleAnalyticsV3.instance){
										GoogleAnalyticsV3.instance.LogEvent("Soccer Game","Game Play","Semi Final Button",1);
									}
									audio.PlayOneShot(click);
									continue_1_bool = true;
									PlayerPrefs.SetString ("semifinal_match", "true");
									
									PlayerPrefs.SetString ("final", "false");
									
								}
							}
							// The final Continue keeps "final" as "true" and clears
							// "semifinal_match", so the bracket screen shows the final layout.
							if (PlayerPrefs.GetString ("final") == "true") {
								
								if (GUI.Button (new Rect (Screen.width * 0.71f, Screen.height * 0.7f, Screen.width * 0.28f, Screen.height * 0.15f), string.Empty, Gameplay.customStyles [21]))//Continue
								{	
									audio.Play (100);
									if(GoogleAnalyticsV3.instance){
										GoogleAnalyticsV3.instance.LogEvent("Soccer Game","Game Play","Final Button",1);
									}
									audio.PlayOneShot(click);
									continue_1_bool = true;
									PlayerPrefs.SetString ("final", "true");
									PlayerPrefs.SetString ("semifinal_match", "false");
									
								}
							}
						}
					}
				
				
					// Friendly result: a win adds one to friendlies_win once per scene. A win and
					// a loss both write LevelClear = 1 once, each with its own analytics label.
					if (PlayerPrefs.GetString ("friendly_mode_select") == "true") {
						if (PlayerPrefs.GetString ("player_win") == "true") {
							if(total_friendly_bool){
								PlayerPrefs.SetInt("friendlies_win",PlayerPrefs.GetInt("friendlies_win")+1);
								total_friendly_bool=false;
							}
							if(!gameover_bool){
								if(GoogleAnalyticsV3.instance){
									GoogleAnalyticsV3.instance.LogEvent("Soccer Game","Game Play","level clear friendly",1);
								}
								PlayerPrefs.SetInt("LevelClear", 1);

								this.gameover_bool = true;
							}
							if (GUI.Button (new Rect (Screen.width * 0.36f, Screen.height * 0.47f, Screen.width * 0.28f, Screen.height * 0.15f), string.Empty, Gameplay.customStyles [29])) {
								//					do nothing at the moment
							}
						} else {
							if(!gameover_bool){
								if(GoogleAnalyticsV3.instance){
									GoogleAnalyticsV3.instance.LogEvent("Soccer Game","Game Play","level failed friendly",1);
								}
								PlayerPrefs.SetInt("LevelClear", 1);

								this.gameover_bool = true;
							}
							if (GUI.Button (new Rect (Screen.width * 0.37f, Screen.height * 0.4f, Screen.width * 0.28f, Screen.height * 0.22f), string.Empty, Gameplay.customStyles [27])) {
								//				do nothing at the moment
							}
						}
						// Menu restores time and clears pause before loading scene 1.
						if (GUI.Button (new Rect (Screen.width * 0.25f, Screen.height * 0.7f, Screen.width * 0.28f, Screen.height * 0.15f), string.Empty, Gameplay.customStyles [18]))//Menu
						{
							audio.PlayOneShot (click);
							if(GoogleAnalyticsV3.instance){
								GoogleAnalyticsV3.instance.LogEvent("Soccer Game","Game Play","Friendly Menu Button",1);
							}
							Time.timeScale = 1;
							pause_bool = false;
							Application.LoadLevel (1);
						}
						
						// Rematch reloads scene 2. Pause is cleared and time restarted after the
						// load call, within the same pass.
						if (GUI.Button (new Rect (Screen.width * 0.48f, Screen.height * 0.7f, Screen.width * 0.28f, Screen.height * 0.15f), string.Empty, Gameplay.customStyles [16]))//Rematch
						{
							audio.Play (100);
							if(GoogleAnalyticsV3.instance){
								GoogleAnalyticsV3.instance.LogEvent("Soccer Game","Game Play","Friendly Rematch Button",1);
							}
							audio.PlayOneShot (click);
							Application.LoadLevel (2);
							pause_bool = false;
							Time.timeScale = 1;
						}
					}
				}
			}
			// Both the "semifinal_match" and "final" blocks are checked. The semi-final's Continue
			// sets "final", so the final block also draws in that pass, without pressing its Continue.
			if (continue_1_bool) {
				print("continue true");
				// Semi-final bracket: on every pass the stored "second_team3" name is copied into
				// "OOP_team", which sets the opponent for the next match. Three logos come from
				// stored team numbers plus 2, and the fourth is the player's. A missing number key
				// reads as 0 and draws style 2.
				if (PlayerPrefs.GetString ("semifinal_match") == "true") {
					GUI.DrawTexture (new Rect (Screen.width * 0.0f, Screen.height * 0.0f, Screen.width * 1.0f, Screen.height * 1.0f), BG);
					//BUTTON TO DISPLAY NEXT MATCH SCORE 
					//Top 2 buttons
					//Bottom 2 buttons
					PlayerPrefs.SetString("OOP_team", PlayerPrefs.GetString("second_team3"));
					print(PlayerPrefs.GetString("OOP_team"));
					if(GUI.Button (new Rect (Screen.width * 0.205f, Screen.height * 0.238f, Screen.width * 0.600f, Screen.height * 0.150f), string.Empty, Gameplay.customStyles [26]))//SEMI FINAL
					{		
					}
					if(GUI.Button (new Rect (Screen.width * 0.205f, Screen.height * 0.478f, Screen.width * 0.6f, Screen.height * 0.150f), string.Empty, Gameplay.customStyles [26]))//SEMI FINAL
					{		
					}
					if(GUI.Button (new Rect (Screen.width * 0.17f, Screen.height * 0.238f, Screen.width * 0.075f, Screen.height * 0.150f), string.Empty, Gameplay.customStyles [PlayerPrefs.GetInt ("second_team1_int")+2]))//logo
					{		
					}
					if(GUI.Button (new Rect (Screen.width * 0.76f, Screen.height * 0.238f, Screen.width * 0.075f, Screen.height * 0.150f), string.Empty, Gameplay.customStyles [PlayerPrefs.GetInt ("second_team2_int")+2]))//logo
					{		
					}
					if(GUI.Button (new Rect (Screen.width * 0.17f, Screen.height * 0.478f, Screen.width * 0.075f, Screen.height * 0.150f), string.Empty, Gameplay.customStyles [PlayerPrefs.GetInt ("second_team_int")+2]))//logo
					{		
					}
					if(GUI.Button (new Rect (Screen.width * 0.76f, Screen.height * 0.478f, Screen.width * 0.075f, Screen.height * 0.150f), string.Empty, Gameplay.customStyles [2+logo_int]))//logo
					{		
					}
					if(GUI.Button (new Rect (Screen.width * 0.45f, Screen.height * 0.048f, Screen.width * 0.1f, Screen.height * 0.050f), string.Empty, Gameplay.customStyles [20]))//FINAL SCORE
					{		
					}

					// Continue loads scene 2 and moves the flags on to the final. Because "final"
					// is now "true", the final bracket below is also drawn in this same pass.
					if (GUI.Button (new Rect (Screen.width * 0.71f, Screen.height * 0.7f, Screen.width * 0.28f, Screen.height * 0.15f), string.Empty, Gameplay.customStyles [21]))//Contiue
					{	
						Application.LoadLevel (2);
						PlayerPrefs.SetString ("semifinal_match", "false");
						PlayerPrefs.SetString ("final", "true");
					}
				}
			

				// Final bracket: a single pairing, the logo for the stored "third_oop" number
				// against the player's logo.
				if (PlayerPrefs.GetString ("final") == "true") {
					GUI.DrawTexture (new Rect (Screen.width * 0.0f, Screen.height * 0.0f, Screen.width * 1.0f, Screen.height * 1.0f), BG);
					// In the final the opponent comes from "third1", written by this bracket's
					// Continue, and its logo number comes from "third_oop".
					//BUTTON TO DISPLAY NEXT MATCH SCORE 
					if(GUI.Button (new Rect (Screen.width * 0.205f, Screen.height * 0.39f, Screen.width * 0.600f, Screen.height * 0.150f), string.Empty, Gameplay.customStyles [26]))//SEMI FINAL
					{		
					}
					if(GUI.Button (new Rect (Screen.width * 0.17f, Screen.height * 0.39f, Screen.width * 0.075f, Screen.height * 0.150f), string.Empty, Gameplay.customStyles [PlayerPrefs.GetInt ("third_oop")+2]))//logo
					{		
					}
					if(GUI.Button (new Rect (Screen.width * 0.76f, Screen.height * 0.39f, Screen.width * 0.075f, Screen.height * 0.150f), string.Empty, Gameplay.customStyles [2+logo_int]))//logo
					{		
					}
					if(GUI.Button (new Rect (Screen.width * 0.45f, Screen.height * 0.048f, Screen.width * 0.1f, Screen.height * 0.050f), string.Empty, Gameplay.customStyles [19]))//FINAL SCORE
					{		
					}

					// Continue copies the stored "third1" name into "OOP_team", reloads scene 2
					// and stores final_match as "true". The next win or loss then loads scene 5
					// instead of scene 4.
					if (GUI.Button (new Rect (Screen.width * 0.71f, Screen.height * 0.7f, Screen.width * 0.28f, Screen.height * 0.15f), string.Empty, Gameplay.customStyles [21]))//Continue
					{	
						audio.PlayOneShot (click);
						
						PlayerPrefs.SetString("OOP_team", PlayerPrefs.GetString("third1"));
						print(PlayerPrefs.GetString("OOP_team"));
						Application.LoadLevel (2);
						PlayerPrefs.SetString ("final_match", "true");
					}
				}
			}
		}
	}
}
