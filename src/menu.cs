/*
 * Draws the whole front-end menu with Unity's immediate-mode GUI and moves the player through its
 * screens: main menu, exit and settings dialogs, mode choice, team choice, a career draw board,
 * and a half-length picker that loads the match scene. Boolean flags (main_menu_bool,
 * check_mode_bool, friendly_mode_bool, Career_mode_bool, half_mints_bool and a few step flags)
 * decide which screen OnGUI draws on each call. Button handlers flip these flags, so a click in
 * one call changes what the next call draws. Start must run first to reset the flags and write
 * default PlayerPrefs values. Choices leave the menu through PlayerPrefs keys and static fields of
 * this class and of check_rand, where other code can read them.
 */
using UnityEngine;

/// <summary>
/// Every click handler calls GetComponent&lt;AudioSource&gt;(), so the GameObject carrying this
/// component also needs an AudioSource, or the first click that plays a sound throws.
/// </summary>
public class menu : MonoBehaviour {
	/// <summary>
	/// Scratch value for the new half length, computed from PlayerPrefs "half_minute" plus or minus
	/// one and written straight back; it is not read anywhere else.
	/// </summary>
	private int half_minutes;
	/// <summary>
	/// Player team number, kept in 1..8 by the arrow handlers; Start sets 2. It picks the case in
	/// the team switch near the end of OnGUI, and adding 19 gives the skin style of that team's
	/// badge (1 maps to style 20, 8 to style 27).
	/// </summary>
	public static int ply_team_select;
	/// <summary>
	/// Opponent team number for friendly games, also 1..8, with the same +19 badge-style mapping;
	/// Start sets 4 so the two friendly picks begin on different teams.
	/// </summary>
	private int OOP_team_select=0;
	private string team_name;
	/// <summary>
	/// customStyles is indexed by number throughout, from 0 up to 36. Style 0 is the text style for
	/// the half-length labels; 1 to 11 and 28 to 36 are buttons and panels; 12 to 19 are team name
	/// plates and 20 to 27 are team badges.
	/// </summary>
	public GUISkin main_menu_skin;

	/// <summary>
	/// The friendly and career flags, together with check_mode_bool and half_mints_bool, form the
	/// screen state; each handler sets one of them and clears the others.
	/// </summary>
	private bool friendly_mode_bool;
	/// <summary>
	/// True while the friendly flow is on its first step, choosing the player's team.
	/// </summary>
	private bool friendly_next;
	/// <summary>
	/// True while the friendly flow is on its second step, choosing the opponent.
	/// </summary>
	private bool OOP_next=false;
	private bool Career_mode_bool;
	/// <summary>
	/// Set by the career Next button; together with check_rand.draw_bool it gates the draw board,
	/// and it is cleared when leaving that board or pressing Back.
	/// </summary>
	public static bool select_oop_for_career_bool=false;
	private bool check_mode_bool;
	private bool half_mints_bool;
	private float check1111=0.2f;
	/// <summary>
	/// True only while the main menu itself is drawn; the Back button appears whenever it is false.
	/// </summary>
	public static bool main_menu_bool=false;
	private bool setting_bool=false;
	public AudioClip click;
	public Texture setting;
	public Texture exit_bg;
	private bool exit_bool=false;
	public Font dsdi;

	/// <summary>
	/// Both are set to true by the main menu buttons. This class resets them only in Start and
	/// never reads them.
	/// </summary>
	public static bool leaderboard_bool=false;
	public static bool achievement_bool=false;
	/// <summary>
	/// Start sets this to true. It lets only the first mode pick after Start write the "Load"
	/// preference, and the first pick then sets it to false.
	/// </summary>
	private bool show_menu_Ads=true;



	// Use this for initialization
	void Start () {

		// Written on every Start, so "Pause" is always 1 while the menu is up.
		PlayerPrefs.SetInt("Pause",1);
		// The font is assigned here and the size and colour further down. All three change the
		// shared GUISkin asset, not a copy.
		main_menu_skin.customStyles[0].font=dsdi;
		show_menu_Ads=true;
		leaderboard_bool=false;
		achievement_bool=false;
		if(GoogleAnalyticsV3.instance) {
			// if GameAnalytics Object is in the scrip.
			// Start a new sesion.
			GoogleAnalyticsV3.instance.StartSession();
			
			// Sends "Main Menu" as Page View Hit.
			GoogleAnalyticsV3.instance.LogScreen("Main Menu");
		}
		exit_bool=false;
		// GetString returns an empty string for a missing key, so this branch runs only the first
		// time: it turns sound on and records that the default was written.
		if(PlayerPrefs.GetString("sound_assign")==string.Empty)
		{
			PlayerPrefs.SetString("sound","true");
			PlayerPrefs.SetString("sound_assign","done");
			PlayerPrefs.Save();
		}

		// These match and mode keys are overwritten on every Start, so values from an earlier
		// session do not carry over into the menu.
		PlayerPrefs.SetString("semifinal_match","true");

		setting_bool=false;

		PlayerPrefs.SetString("final_match","false");



		PlayerPrefs.SetString("career_mode_select","false");



		PlayerPrefs.SetString("friendly_mode_select","false");

		// Integer arithmetic: on a 1280-pixel-wide screen this is 1280*20/500 = 25600/500 = 51
		// (truncated from 51.2), so the label text scales with screen width.
		main_menu_skin.customStyles[0].fontSize=Screen.width*20/500;
		main_menu_skin.customStyles[0].normal.textColor=Color.black;
				
	
		// Clears every screen flag except main_menu_bool, so the first OnGUI call draws only the
		// main menu.
		friendly_next=false;
		OOP_next=false;
		check1111=0.2f;
		select_oop_for_career_bool=false;
		main_menu_bool=true;
		half_mints_bool=false;
		friendly_mode_bool=false;
		Career_mode_bool=false;
		// The player team starts at 2 and the opponent at 4; starting on different teams keeps the
		// friendly skip-over logic from beginning on a clash.
		ply_team_select=2;



		OOP_team_select=4;
		// Default half length of 3, which the picker shows as "03 : 00".
		PlayerPrefs.SetInt("half_minute",3);
	}
	
	// Update is called once per frame
	void Update () {
	}
	/// <summary>
	/// OnGUI runs several times per frame, once per GUI event such as layout, repaint and input.
	/// GUI.Button returns true only on the event that completes a click. The blocks run top to
	/// bottom within one call, so a flag changed by an earlier block can make a later block draw in
	/// the same call. The team switch further down runs on every call, whatever screen is shown.
	/// </summary>
	void OnGUI() 
	{	if(main_menu_bool){
				// Every Rect is a fraction of Screen.width and Screen.height, so the layout scales
				// with resolution. Play hides the main menu and opens the mode choice through
				// check_mode_bool.
				if(GUI.Button(new Rect(Screen.width*0.355f,Screen.height*0.33f,Screen.width*0.3f,Screen.height*0.3f)," ",main_menu_skin.customStyles[1]))
			{  
				if(GoogleAnalyticsV3.instance) {
					GoogleAnalyticsV3.instance.LogEvent ("Soccer Game", "Main Menu","Play Button",1);
				}
				main_menu_bool=false;
				GetComponent<AudioSource>().PlayOneShot(click);
				check_mode_bool=true;
			}
			// Settings hides the main menu and shows the sound panel, which the Back button
			// closes.
			if(GUI.Button(new Rect(Screen.width*0.12f,Screen.height*0.36f,Screen.width*0.24f,Screen.height*0.24f)," ",main_menu_skin.customStyles[2]))
			{  
				if(GoogleAnalyticsV3.instance) {
					GoogleAnalyticsV3.instance.LogEvent ("Soccer Game","Main Menu", "Settings Button",1);
				}
				GetComponent<AudioSource>().PlayOneShot(click);
				main_menu_bool=false;
				setting_bool=true;
			}
			// Leaderboard and achievement only raise their static flags; the main menu stays
			// visible and no click sound plays.
			if(GUI.Button(new Rect(Screen.width*0f,Screen.height*0.869f,Screen.width*0.10f,Screen.height*0.12f)," ",main_menu_skin.customStyles[34]))
			{  
				if(GoogleAnalyticsV3.instance) {
					GoogleAnalyticsV3.instance.LogEvent ("Soccer Game", "Main Menu","Leaderboard Button",1);
				}
				
				leaderboard_bool=true;
			}
			if(GUI.Button(new Rect(Screen.width*0.9f,Screen.height*0.869f,Screen.width*0.10f,Screen.height*0.12f)," ",main_menu_skin.customStyles[35]))
			{  
				if(GoogleAnalyticsV3.instance) {
					GoogleAnalyticsV3.instance.LogEvent ("Soccer Game", "Main Menu","Achievement Button",1);
				}
				
				achievement_bool=true;
			}
			
			// The key is polled inside OnGUI. Because main_menu_bool becomes false right away,
			// later OnGUI calls in the same frame skip this block and the exit dialog opens only
			// once.
			if(Input.GetKeyDown(KeyCode.Escape))
			{
				if(GoogleAnalyticsV3.instance) {
					GoogleAnalyticsV3.instance.LogEvent ("Soccer Game", "Main Menu","Exit Button",1);
				}
				exit_bool=true;
				main_menu_bool=false;
			}
			// Opens an external store page; the menu state does not change.
			if(GUI.Button(new Rect(Screen.width*0.65f,Screen.height*0.36f,Screen.width*0.24f,Screen.height*0.24f)," ",main_menu_skin.customStyles[3]))
			{  
				if(GoogleAnalyticsV3.instance) {
					GoogleAnalyticsV3.instance.LogEvent ("Soccer Game", "Main Menu","More Apps Button",1);
				}
				GetComponent<AudioSource>().PlayOneShot(click);
				Application.OpenURL("https://play.google.com/store/apps/developer?id=Example%20Developer&hl=en");
			}
				}

			// Exit dialog: style 32 quits the application and style 33 closes the dialog and
			// brings back the main menu.
			if(exit_bool&&!main_menu_bool){
				GUI.DrawTexture(new Rect(Screen.width*0.06f,Screen.height*0.3f,Screen.width*0.87f,Screen.height*0.38f),exit_bg);
				if(GUI.Button(new Rect(Screen.width*0.2f,Screen.height*0.5f,Screen.width*0.35f,Screen.height*0.15f)," ",main_menu_skin.customStyles[32]))
				{
					Application.Quit();
				}
				if(GUI.Button(new Rect(Screen.width*0.5f,Screen.height*0.5f,Screen.width*0.35f,Screen.height*0.15f)," ",main_menu_skin.customStyles[33]))
				{
					exit_bool=false;
					main_menu_bool=true;
				}
			}
		// The two checks below are separate ifs. After a click flips "sound", the second if sees
		// the new value in the same call and draws the other toggle at the same spot, so one
		// toggle shows at a time. If "sound" holds anything other than "true" or "false", neither
		// toggle appears.
		if(setting_bool&&!main_menu_bool)
		{
			GUI.DrawTexture(new Rect(Screen.width*0.06f,Screen.height*0.38f,Screen.width*0.87f,Screen.height*0.25f),setting);
		
			if(PlayerPrefs.GetString("sound")=="true")
			{
				if(GUI.Button(new Rect(Screen.width*0.7f,Screen.height*0.5f,Screen.width*0.03f,Screen.height*0.06f)," ",main_menu_skin.customStyles[30]))
				{PlayerPrefs.SetString("sound","false");
					PlayerPrefs.Save();
					// AudioListener.volume is global, so this mutes or unmutes every sound in the
					// scene. Save writes the choice to disk right away.
					AudioListener.volume=0;
				}
			}
			if(PlayerPrefs.GetString("sound")=="false")
			{
				if(GUI.Button(new Rect(Screen.width*0.7f,Screen.height*0.5f,Screen.width*0.03f,Screen.height*0.06f)," ",main_menu_skin.customStyles[31]))
				{PlayerPrefs.SetString("sound","true");
					PlayerPrefs.Save();
					AudioListener.volume=1;
				}
			}
		}
		
		// Back appears on every screen except the main menu, including the exit and settings
		// dialogs. It clears every screen flag and both mode-select preferences. It does not touch
		// friendly_next, the team numbers or any check_rand value.
		if(!main_menu_bool)
		{
			if(GUI.Button(new Rect(Screen.width*0.05f,Screen.height*0.878f,Screen.width*0.08f,Screen.height*0.1f)," ",main_menu_skin.customStyles[28]))
			{
				GetComponent<AudioSource>().PlayOneShot(click);
				exit_bool=false;
				setting_bool=false;
				PlayerPrefs.SetString("career_mode_select","false");
				PlayerPrefs.SetString("friendly_mode_select","false");
				main_menu_bool=true;
				check_mode_bool=false;
				friendly_mode_bool=false;
				half_mints_bool=false;
				Career_mode_bool=false;
				print("back button");
				select_oop_for_career_bool=false;
				OOP_next=false;
			}
		}
	
		
		// Mode choice shows only while check_mode_bool is set and no mode or half-length screen is
		// active.
		if(check_mode_bool&&!Career_mode_bool&&!friendly_mode_bool&&!half_mints_bool){
			if(GUI.Button(new Rect(Screen.width*0.25f,Screen.height*0.36f,Screen.width*0.24f,Screen.height*0.24f)," ",main_menu_skin.customStyles[4]))
				{
					GetComponent<AudioSource>().PlayOneShot(click);
					if(GoogleAnalyticsV3.instance) {
						GoogleAnalyticsV3.instance.LogEvent ("Soccer Game","Mode Selection", "Friendly Game",1);
						GoogleAnalyticsV3.instance.LogScreen("Mode Selection");
					}
					// Only the first mode pick after Start gets here, since show_menu_Ads is then
					// set to false.
					if(show_menu_Ads)
					{
						PlayerPrefs.SetInt("Load",1);//to show Ads in game play
						show_menu_Ads=false;
					}
				// A friendly game begins with the player-team step (friendly_next); the opponent
				// step follows later through OOP_next.
				friendly_mode_bool=true;
				friendly_next=true;
				PlayerPrefs.SetString("friendly_mode_select","true");
				check_mode_bool=false;
				Career_mode_bool=false;
				half_mints_bool=false;
			}
			// Career mode sets only Career_mode_bool, so the block below at the career check draws
			// its team picker.
			if(GUI.Button(new Rect(Screen.width*0.55f,Screen.height*0.36f,Screen.width*0.24f,Screen.height*0.24f)," ",main_menu_skin.customStyles[5]))
			{
				if(GoogleAnalyticsV3.instance) {
					GoogleAnalyticsV3.instance.LogEvent ("Soccer Game", "Mode Selection","Career Mode",1);
					GoogleAnalyticsV3.instance.LogScreen("Mode Selection");
				}
				if(show_menu_Ads)
				{
					PlayerPrefs.SetInt("Load",1);//to show Ads in game play
					show_menu_Ads=false;
				}
				GetComponent<AudioSource>().PlayOneShot(click);
				friendly_mode_bool=false;
				check_mode_bool=false;
					Career_mode_bool=true;
				PlayerPrefs.SetString("career_mode_select","true");
				half_mints_bool=false;
			}
		}
		
		// Because && binds tighter than ||, this reads as (!check_mode_bool && Career_mode_bool)
		// || (friendly_mode_bool && !half_mints_bool). Nothing is drawn unless friendly_next is
		// also set. These buttons have empty bodies and serve only as images: the team badge and a
		// title plate.
		if(!check_mode_bool && Career_mode_bool || friendly_mode_bool&&!half_mints_bool){
			if(friendly_next)
			{
		if(GUI.Button(new Rect(Screen.width*0.41f,Screen.height*0.288f,Screen.width*0.215f,Screen.height*0.38f)," ",main_menu_skin.customStyles[ply_team_select+19]))	
				{
				}
		if(GUI.Button(new Rect(Screen.width*0.37f,Screen.height*0.057f,Screen.width*0.27f,Screen.height*0.04f)," ",main_menu_skin.customStyles[9]))
				{	
				}
		}
		}
		// Career team picker: a badge preview, a title, left and right arrows, and Next.
		if(!check_mode_bool&&Career_mode_bool&&!friendly_mode_bool&&!half_mints_bool){
			if(GUI.Button(new Rect(Screen.width*0.41f,Screen.height*0.288f,Screen.width*0.215f,Screen.height*0.38f)," ",main_menu_skin.customStyles[ply_team_select+19]))	
			{
			}
			if(GUI.Button(new Rect(Screen.width*0.37f,Screen.height*0.057f,Screen.width*0.27f,Screen.height*0.04f)," ",main_menu_skin.customStyles[9]))
			{	
			}
			// The right arrow raises the team by one but stops at 8. A press at 8 leaves it at 8.
			if(GUI.Button(new Rect(Screen.width*0.8f,Screen.height*0.43f,Screen.width*0.1f,Screen.height*0.1f)," ",main_menu_skin.customStyles[6]))	{
				GetComponent<AudioSource>().PlayOneShot(click);
				if(ply_team_select<8){
					ply_team_select++;
					print("player team "+ply_team_select);
				}
			}
			if(GUI.Button(new Rect(Screen.width*0.12f,Screen.height*0.43f,Screen.width*0.1f,Screen.height*0.1f)," ",main_menu_skin.customStyles[7]))
			{
				// AudioSource.Play with a number starts the source's own clip after that many
				// samples. The click one-shot then plays on top of it.
				GetComponent<AudioSource>().Play(100);
				GetComponent<AudioSource>().PlayOneShot(click);
				// The left arrow lowers the team by one but stops at 1.
				if(ply_team_select>1){
					ply_team_select--;
					print(ply_team_select);
				}
			}
			// Next copies the player team into check_rand.player_team and raises
			// check_rand.start_control_bool. Clearing Career_mode_bool hides this picker. The draw
			// board below waits until check_rand.draw_bool is also true.
			if(GUI.Button(new Rect(Screen.width*0.86f,Screen.height*0.88f,Screen.width*0.1f,Screen.height*0.1f)," ",main_menu_skin.customStyles[10]))
		   {
				GetComponent<AudioSource>().PlayOneShot(click);
				friendly_mode_bool=false;
				check_mode_bool=false;
				Career_mode_bool=false;
				half_mints_bool=false;
				check_rand.player_team=ply_team_select;
				select_oop_for_career_bool=true;
				check_rand.start_control_bool=true;
			}
		}
		
		// Draw board: four wide row panels (style 11), then a name plate and badge for every team
		// whose check_rand replace flag is set, placed by that team's slot number.
		if(check_rand.draw_bool&&!check_mode_bool&&!Career_mode_bool&&!friendly_mode_bool&&!half_mints_bool&&select_oop_for_career_bool)
		{
			if(GUI.Button(new Rect(Screen.width*0.205f,Screen.height*0.158f,Screen.width*0.6f,Screen.height*0.15f)," ",main_menu_skin.customStyles[11]))	
			{
			}
			if(GUI.Button(new Rect(Screen.width*0.205f,Screen.height*0.335f,Screen.width*0.6f,Screen.height*0.15f)," ",main_menu_skin.customStyles[11]))	
			{
			}
			if(GUI.Button(new Rect(Screen.width*0.205f,Screen.height*0.51f,Screen.width*0.6f,Screen.height*0.15f)," ",main_menu_skin.customStyles[11]))	
			{
			}
			if(GUI.Button(new Rect(Screen.width*0.205f,Screen.height*0.688f,Screen.width*0.6f,Screen.height*0.15f)," ",main_menu_skin.customStyles[11]))	
			{
			}
				
			// Slot layout, shared by all eight teams: odd slots go in the left column (plate near
			// x 0.3, badge at x 0.17) and even slots in the right column (plate near x 0.58, badge
			// at x 0.76). Slots 1 and 2 sit on row y 0.219, 3 and 4 on y 0.4, 5 and 7 on y 0.571,
			// and 6 and 8 on y 0.749. Each badge sits a little higher than its plate.
			if(check_rand.barca_replace1_bool){
				if(check_rand.barca_int==1){
					if(GUI.Button(new Rect(Screen.width*0.3f,Screen.height*0.219f,Screen.width*0.13f,Screen.height*0.041f)," ",main_menu_skin.customStyles[12]))	
					{
					}
					if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.158f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[20]))	
					{
					}
				}
				if(check_rand.barca_int==2){
					if(GUI.Button(new Rect(Screen.width*0.58f,Screen.height*0.219f,Screen.width*0.13f,Screen.height*0.041f)," ",main_menu_skin.customStyles[12]))	
					{
					}
					if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.158f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[20]))	
					{
					}
				}
				if(check_rand.barca_int==3){
					if(GUI.Button(new Rect(Screen.width*0.3f,Screen.height*0.4f,Screen.width*0.13f,Screen.height*0.041f)," ",main_menu_skin.customStyles[12]))	
					{
					}
					if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.338f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[20]))	
					{
					}
				}
				if(check_rand.barca_int==4){
					if(GUI.Button(new Rect(Screen.width*0.58f,Screen.height*0.4f,Screen.width*0.13f,Screen.height*0.041f)," ",main_menu_skin.customStyles[12]))	
					{
					}
					if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.338f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[20]))	
					{
					}
				}
				if(check_rand.barca_int==5){
					if(GUI.Button(new Rect(Screen.width*0.3f,Screen.height*0.571f,Screen.width*0.13f,Screen.height*0.041f)," ",main_menu_skin.customStyles[12]))	
					{
					}
					if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.518f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[20]))	
					{
					}
				}
				// Slot 7 is tested before 6 because it shares row three with slot 5, while 6
				// begins row four beside 8.
				if(check_rand.barca_int==7){
					if(GUI.Button(new Rect(Screen.width*0.58f,Screen.height*0.571f,Screen.width*0.13f,Screen.height*0.041f)," ",main_menu_skin.customStyles[12]))	
					{
					}
					if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.518f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[20]))	
					{
					}
				}
				if(check_rand.barca_int==6){
					if(GUI.Button(new Rect(Screen.width*0.3f,Screen.height*0.749f,Screen.width*0.13f,Screen.height*0.041f)," ",main_menu_skin.customStyles[12]))	
					{
					}
					if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.69f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[20]))	
					{
					}
				}
				if(check_rand.barca_int==8){
					if(GUI.Button(new Rect(Screen.width*0.58f,Screen.height*0.749f,Screen.width*0.13f,Screen.height*0.041f)," ",main_menu_skin.customStyles[12]))	
					{
					}
					if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.69f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[20]))	
					{
					}
				}
			}	
				// Same slot layout as above, with plate style 13 and badge style 21. In general,
				// team k uses plate style 11+k and badge style 19+k.
				if(check_rand.madrid_replace2_bool){				
					if(check_rand.madrid_int==1){
						if(GUI.Button(new Rect(Screen.width*0.3f,Screen.height*0.219f,Screen.width*0.13f,Screen.height*0.041f)," ",main_menu_skin.customStyles[13]))	
						{
						}
						if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.158f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[21]))	
						{
						}
					}
					if(check_rand.madrid_int==2){
						if(GUI.Button(new Rect(Screen.width*0.58f,Screen.height*0.219f,Screen.width*0.13f,Screen.height*0.041f)," ",main_menu_skin.customStyles[13]))	
						{
						}
						if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.158f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[21]))	
						{
						}
					}
					if(check_rand.madrid_int==3){
						if(GUI.Button(new Rect(Screen.width*0.3f,Screen.height*0.4f,Screen.width*0.13f,Screen.height*0.041f)," ",main_menu_skin.customStyles[13]))	
						{
						}
						if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.338f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[21]))	
						{
						}
					}
					if(check_rand.madrid_int==4){
						if(GUI.Button(new Rect(Screen.width*0.58f,Screen.height*0.4f,Screen.width*0.13f,Screen.height*0.041f)," ",main_menu_skin.customStyles[13]))	
						{
						}
						if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.338f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[21]))	
						{
						}
					}
					if(check_rand.madrid_int==5){
						if(GUI.Button(new Rect(Screen.width*0.3f,Screen.height*0.571f,Screen.width*0.13f,Screen.height*0.041f)," ",main_menu_skin.customStyles[13]))	
						{
						}
						if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.518f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[21]))	
						{
						}
					}
					if(check_rand.madrid_int==7){
						if(GUI.Button(new Rect(Screen.width*0.58f,Screen.height*0.571f,Screen.width*0.13f,Screen.height*0.041f)," ",main_menu_skin.customStyles[13]))	
						{
						}
						if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.518f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[21]))	
						{
						}
					}
					if(check_rand.madrid_int==6){
						if(GUI.Button(new Rect(Screen.width*0.3f,Screen.height*0.749f,Screen.width*0.13f,Screen.height*0.041f)," ",main_menu_skin.customStyles[13]))	
						{
						}
						if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.69f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[21]))	
						{
						}
					}
					if(check_rand.madrid_int==8){
						if(GUI.Button(new Rect(Screen.width*0.58f,Screen.height*0.749f,Screen.width*0.13f,Screen.height*0.041f)," ",main_menu_skin.customStyles[13]))	
						{
						}
						if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.69f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[21]))	
						{
						}
					}
				}
				// Same slot layout with styles 14 and 22. This team's plate is wider (0.18) and
				// starts further left (0.274 and 0.56) to fit its wider plate.
				if(check_rand.manchester_replace3_bool){
					if(check_rand.manchester_int==1){
						if(GUI.Button(new Rect(Screen.width*0.274f,Screen.height*0.219f,Screen.width*0.18f,Screen.height*0.041f)," ",main_menu_skin.customStyles[14]))	
						{
						}
						if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.158f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[22]))	
						{
						}
					}
					if(check_rand.manchester_int==2){
						if(GUI.Button(new Rect(Screen.width*0.56f,Screen.height*0.219f,Screen.width*0.18f,Screen.height*0.041f)," ",main_menu_skin.customStyles[14]))	
						{
						}
						if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.158f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[22]))	
						{
						}
					}
					if(check_rand.manchester_int==3){
						if(GUI.Button(new Rect(Screen.width*0.274f,Screen.height*0.4f,Screen.width*0.18f,Screen.height*0.041f)," ",main_menu_skin.customStyles[14]))	
						{
						}
						if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.338f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[22]))	
						{
						}
					}
					if(check_rand.manchester_int==4){
						if(GUI.Button(new Rect(Screen.width*0.56f,Screen.height*0.4f,Screen.width*0.18f,Screen.height*0.041f)," ",main_menu_skin.customStyles[14]))	
						{
						}
						if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.338f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[22]))	
						{
						}
					}
					if(check_rand.manchester_int==5){
						if(GUI.Button(new Rect(Screen.width*0.274f,Screen.height*0.571f,Screen.width*0.18f,Screen.height*0.041f)," ",main_menu_skin.customStyles[14]))	
						{
						}
						if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.518f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[22]))	
						{
						}
					}
					if(check_rand.manchester_int==7){
						if(GUI.Button(new Rect(Screen.width*0.56f,Screen.height*0.571f,Screen.width*0.18f,Screen.height*0.041f)," ",main_menu_skin.customStyles[14]))	
						{
						}
						if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.518f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[22]))	
						{
						}
					}
					if(check_rand.manchester_int==6){
						if(GUI.Button(new Rect(Screen.width*0.274f,Screen.height*0.749f,Screen.width*0.18f,Screen.height*0.041f)," ",main_menu_skin.customStyles[14]))	
						{
						}
						if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.69f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[22]))	
						{
						}
					}
					if(check_rand.manchester_int==8){
						if(GUI.Button(new Rect(Screen.width*0.56f,Screen.height*0.749f,Screen.width*0.18f,Screen.height*0.041f)," ",main_menu_skin.customStyles[14]))	
						{
						}
						if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.69f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[22]))	
						{
						}
					}
				}
				// Same slot layout with styles 15 and 23, using a 0.19-wide plate starting at
				// 0.263 or 0.558.
				if(check_rand.west_london_replace4_bool){
					if(check_rand.west_london_int==1){
						if(GUI.Button(new Rect(Screen.width*0.263f,Screen.height*0.219f,Screen.width*0.19f,Screen.height*0.041f)," ",main_menu_skin.customStyles[15]))	
						{
						}
						if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.158f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[23]))	
						{
						}
					}
					if(check_rand.west_london_int==2){
						if(GUI.Button(new Rect(Screen.width*0.558f,Screen.height*0.219f,Screen.width*0.19f,Screen.height*0.041f)," ",main_menu_skin.customStyles[15]))	
						{
						}
						if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.158f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[23]))	
						{
						}
					}
					if(check_rand.west_london_int==3){
						if(GUI.Button(new Rect(Screen.width*0.263f,Screen.height*0.4f,Screen.width*0.19f,Screen.height*0.041f)," ",main_menu_skin.customStyles[15]))	
						{
						}
						if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.338f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[23]))	
						{
						}
					}
					if(check_rand.west_london_int==4){
						if(GUI.Button(new Rect(Screen.width*0.558f,Screen.height*0.4f,Screen.width*0.19f,Screen.height*0.041f)," ",main_menu_skin.customStyles[15]))	
						{
						}
						if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.338f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[23]))	
						{
						}
					}
					if(check_rand.west_london_int==5){
						if(GUI.Button(new Rect(Screen.width*0.263f,Screen.height*0.571f,Screen.width*0.19f,Screen.height*0.041f)," ",main_menu_skin.customStyles[15]))	
						{
						}
						if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.518f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[23]))	
						{
						}
					}
					if(check_rand.west_london_int==7){
						if(GUI.Button(new Rect(Screen.width*0.558f,Screen.height*0.571f,Screen.width*0.19f,Screen.height*0.041f)," ",main_menu_skin.customStyles[15]))	
						{
						}
						if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.518f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[23]))	
						{
						}
					}
					if(check_rand.west_london_int==6){
						if(GUI.Button(new Rect(Screen.width*0.263f,Screen.height*0.749f,Screen.width*0.19f,Screen.height*0.041f)," ",main_menu_skin.customStyles[15]))	
						{
						}
						if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.69f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[23]))	
						{
						}
					}
					if(check_rand.west_london_int==8){
						if(GUI.Button(new Rect(Screen.width*0.558f,Screen.height*0.749f,Screen.width*0.19f,Screen.height*0.041f)," ",main_menu_skin.customStyles[15]))	
						{
						}
						if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.69f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[23]))	
						{
						}
					}
				}
				// Same slot layout with styles 16 and 24, using a 0.14-wide plate at 0.295 or
				// 0.575.
				if(check_rand.milan_replace5_bool){
					if(check_rand.milan_int==1){
						if(GUI.Button(new Rect(Screen.width*0.295f,Screen.height*0.219f,Screen.width*0.14f,Screen.height*0.041f)," ",main_menu_skin.customStyles[16]))	
						{
						}
						if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.158f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[24]))	
						{
						}
					}
					if(check_rand.milan_int==2){
						if(GUI.Button(new Rect(Screen.width*0.575f,Screen.height*0.219f,Screen.width*0.14f,Screen.height*0.041f)," ",main_menu_skin.customStyles[16]))	
						{
						}
						if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.158f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[24]))	
						{
						}
					}
					if(check_rand.milan_int==3){
						if(GUI.Button(new Rect(Screen.width*0.295f,Screen.height*0.4f,Screen.width*0.14f,Screen.height*0.041f)," ",main_menu_skin.customStyles[16]))	
						{
						}
						if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.338f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[24]))	
						{
						}
					}
					if(check_rand.milan_int==4){
						if(GUI.Button(new Rect(Screen.width*0.575f,Screen.height*0.4f,Screen.width*0.14f,Screen.height*0.041f)," ",main_menu_skin.customStyles[16]))	
						{
						}
						if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.338f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[24]))	
						{
						}
					}
					if(check_rand.milan_int==5){
						if(GUI.Button(new Rect(Screen.width*0.295f,Screen.height*0.571f,Screen.width*0.14f,Screen.height*0.041f)," ",main_menu_skin.customStyles[16]))	
						{
						}
						if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.518f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[24]))	
						{
						}
					}
					if(check_rand.milan_int==7){
						if(GUI.Button(new Rect(Screen.width*0.575f,Screen.height*0.571f,Screen.width*0.14f,Screen.height*0.041f)," ",main_menu_skin.customStyles[16]))	
						{
						}
						if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.518f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[24]))	
						{
						}
					}
					if(check_rand.milan_int==6){
						if(GUI.Button(new Rect(Screen.width*0.295f,Screen.height*0.749f,Screen.width*0.14f,Screen.height*0.041f)," ",main_menu_skin.customStyles[16]))	
						{
						}
						if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.69f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[24]))	
						{
						}
					}
					if(check_rand.milan_int==8){
						if(GUI.Button(new Rect(Screen.width*0.575f,Screen.height*0.749f,Screen.width*0.14f,Screen.height*0.041f)," ",main_menu_skin.customStyles[16]))	
						{
						}
						if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.69f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[24]))	
						{
						}
					}
				}
				// Same slot layout with styles 17 and 25, using a 0.15-wide plate.
				if(check_rand.munich_replace6_bool){
					if(check_rand.munich_int==1){
						if(GUI.Button(new Rect(Screen.width*0.295f,Screen.height*0.219f,Screen.width*0.15f,Screen.height*0.041f)," ",main_menu_skin.customStyles[17]))	
						{
						}
						if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.158f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[25]))	
						{
						}
					}
					if(check_rand.munich_int==2){
						if(GUI.Button(new Rect(Screen.width*0.575f,Screen.height*0.219f,Screen.width*0.15f,Screen.height*0.041f)," ",main_menu_skin.customStyles[17]))	
						{
						}
						if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.158f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[25]))	
						{
						}
					}
					if(check_rand.munich_int==3){
						if(GUI.Button(new Rect(Screen.width*0.295f,Screen.height*0.4f,Screen.width*0.15f,Screen.height*0.041f)," ",main_menu_skin.customStyles[17]))	
						{
						}
						if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.338f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[25]))	
						{
						}
					}
					if(check_rand.munich_int==4){
						if(GUI.Button(new Rect(Screen.width*0.575f,Screen.height*0.4f,Screen.width*0.15f,Screen.height*0.041f)," ",main_menu_skin.customStyles[17]))	
						{
						}
						if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.338f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[25]))	
						{
						}
					}
					if(check_rand.munich_int==5){
						if(GUI.Button(new Rect(Screen.width*0.295f,Screen.height*0.571f,Screen.width*0.15f,Screen.height*0.041f)," ",main_menu_skin.customStyles[17]))	
						{
						}
						if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.518f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[25]))	
						{
						}
					}
					if(check_rand.munich_int==7){
						if(GUI.Button(new Rect(Screen.width*0.575f,Screen.height*0.571f,Screen.width*0.15f,Screen.height*0.041f)," ",main_menu_skin.customStyles[17]))	
						{
						}
						if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.518f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[25]))	
						{
						}
					}
					if(check_rand.munich_int==6){
						if(GUI.Button(new Rect(Screen.width*0.295f,Screen.height*0.749f,Screen.width*0.15f,Screen.height*0.041f)," ",main_menu_skin.customStyles[17]))	
						{
						}
						if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.69f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[25]))	
						{
						}
					}
					if(check_rand.munich_int==8){
						if(GUI.Button(new Rect(Screen.width*0.575f,Screen.height*0.749f,Screen.width*0.15f,Screen.height*0.041f)," ",main_menu_skin.customStyles[17]))	
						{
						}
						if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.69f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[25]))	
						{
						}
					}
				}
				// Same slot layout with styles 18 and 26.
				if(check_rand.paris_replace7_bool){
					if(check_rand.paris_int==1){
						if(GUI.Button(new Rect(Screen.width*0.295f,Screen.height*0.219f,Screen.width*0.14f,Screen.height*0.041f)," ",main_menu_skin.customStyles[18]))	
						{
						}
						if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.158f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[26]))	
						{
						}
					}
					if(check_rand.paris_int==2){
						if(GUI.Button(new Rect(Screen.width*0.575f,Screen.height*0.219f,Screen.width*0.14f,Screen.height*0.041f)," ",main_menu_skin.customStyles[18]))	
						{
						}
						if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.158f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[26]))	
						{
						}
					}
					if(check_rand.paris_int==3){
						if(GUI.Button(new Rect(Screen.width*0.295f,Screen.height*0.4f,Screen.width*0.14f,Screen.height*0.041f)," ",main_menu_skin.customStyles[18]))	
						{
						}
						if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.338f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[26]))	
						{
						}
					}
					if(check_rand.paris_int==4){
						if(GUI.Button(new Rect(Screen.width*0.575f,Screen.height*0.4f,Screen.width*0.14f,Screen.height*0.041f)," ",main_menu_skin.customStyles[18]))	
						{
						}
						if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.338f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[26]))	
						{
						}
					}
					if(check_rand.paris_int==5){
						if(GUI.Button(new Rect(Screen.width*0.295f,Screen.height*0.571f,Screen.width*0.14f,Screen.height*0.041f)," ",main_menu_skin.customStyles[18]))	
						{
						}
						if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.518f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[26]))	
						{
						}
					}
					if(check_rand.paris_int==7){
						if(GUI.Button(new Rect(Screen.width*0.575f,Screen.height*0.571f,Screen.width*0.14f,Screen.height*0.041f)," ",main_menu_skin.customStyles[18]))	
						{
						}
						if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.518f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[26]))	
						{
						}
					}
					if(check_rand.paris_int==6){
						if(GUI.Button(new Rect(Screen.width*0.295f,Screen.height*0.749f,Screen.width*0.14f,Screen.height*0.041f)," ",main_menu_skin.customStyles[18]))	
						{
						}
						if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.69f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[26]))	
						{
						}
					}
					if(check_rand.paris_int==8){
						if(GUI.Button(new Rect(Screen.width*0.575f,Screen.height*0.749f,Screen.width*0.14f,Screen.height*0.041f)," ",main_menu_skin.customStyles[18]))	
						{
						}
						if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.69f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[26]))	
						{
						}
					}
				}
				// Same slot layout with styles 19 and 27, using a 0.165-wide plate at 0.27 or
				// 0.568.
				if(check_rand.los_replace8_bool){
					if(check_rand.los_angels_int==1){
						if(GUI.Button(new Rect(Screen.width*0.27f,Screen.height*0.219f,Screen.width*0.165f,Screen.height*0.041f)," ",main_menu_skin.customStyles[19]))	
						{
						}
						if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.158f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[27]))	
						{
						}
					}
					if(check_rand.los_angels_int==2){
						if(GUI.Button(new Rect(Screen.width*0.568f,Screen.height*0.219f,Screen.width*0.165f,Screen.height*0.041f)," ",main_menu_skin.customStyles[19]))	
						{
						}
						if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.158f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[27]))	
						{
						}
					}
					if(check_rand.los_angels_int==3){
						if(GUI.Button(new Rect(Screen.width*0.27f,Screen.height*0.4f,Screen.width*0.165f,Screen.height*0.041f)," ",main_menu_skin.customStyles[19]))	
						{
						}
						if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.338f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[27]))	
						{
						}
					}
					if(check_rand.los_angels_int==4){
						if(GUI.Button(new Rect(Screen.width*0.568f,Screen.height*0.4f,Screen.width*0.165f,Screen.height*0.041f)," ",main_menu_skin.customStyles[19]))	
						{
						}
						if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.338f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[27]))	
						{
						}
					}
					if(check_rand.los_angels_int==5){
						if(GUI.Button(new Rect(Screen.width*0.27f,Screen.height*0.571f,Screen.width*0.165f,Screen.height*0.041f)," ",main_menu_skin.customStyles[19]))	
						{
						}
						if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.518f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[27]))	
						{
						}
					}
					if(check_rand.los_angels_int==7){
						if(GUI.Button(new Rect(Screen.width*0.568f,Screen.height*0.571f,Screen.width*0.165f,Screen.height*0.041f)," ",main_menu_skin.customStyles[19]))	
						{
						}
						if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.518f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[27]))	
						{
						}
					}
					if(check_rand.los_angels_int==6){
						if(GUI.Button(new Rect(Screen.width*0.27f,Screen.height*0.749f,Screen.width*0.165f,Screen.height*0.041f)," ",main_menu_skin.customStyles[19]))	
						{
						}
						if(GUI.Button(new Rect(Screen.width*0.17f,Screen.height*0.69f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[27]))	
						{
						}
					}
					if(check_rand.los_angels_int==8){
						if(GUI.Button(new Rect(Screen.width*0.568f,Screen.height*0.749f,Screen.width*0.165f,Screen.height*0.041f)," ",main_menu_skin.customStyles[19]))	
						{
						}
						if(GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.69f,Screen.width*0.075f,Screen.height*0.15f)," ",main_menu_skin.customStyles[27]))	
						{
						}
					}
				}
			
			// Next on the draw board goes to the half-length picker. Clearing
			// select_oop_for_career_bool and check_rand.draw_bool hides the board from the next
			// OnGUI call on.
			if(GUI.Button(new Rect(Screen.width*0.86f,Screen.height*0.88f,Screen.width*0.1f,Screen.height*0.1f)," ",main_menu_skin.customStyles[10]))
		   {
			   friendly_mode_bool=false;
				GetComponent<AudioSource>().PlayOneShot(click);
				check_mode_bool=false;
				Career_mode_bool=false;
				half_mints_bool=true;
				select_oop_for_career_bool=false;
				check_rand.draw_bool=false;
			}
		}
		
		// Half-length picker, reached from the career draw board and from the friendly opponent
		// step.
		if(!Career_mode_bool&&!friendly_mode_bool&&!check_mode_bool&&half_mints_bool)
		{

			if(GUI.Button(new Rect(Screen.width*0.83f,Screen.height*0.88f,Screen.width*0.12f,Screen.height*0.1f)," ",main_menu_skin.customStyles[1]))	
			{
				GetComponent<AudioSource>().PlayOneShot(click);
				print("half timeeee minutess  ==   "+PlayerPrefs.GetInt("half_minute"));
				// The chosen length is already stored in PlayerPrefs "half_minute" by the arrows,
				// so this only loads the scene at build index 2.
				Application.LoadLevel(2);
			}
			// Title and panel images with empty click bodies.
			if(GUI.Button(new Rect(Screen.width*0.39f,Screen.height*0.026f,Screen.width*0.2f,Screen.height*0.08f)," ",main_menu_skin.customStyles[29]))
			
			{
			}
			if(GUI.Button(new Rect(Screen.width*0.4f,Screen.height*0.33f,Screen.width*0.2f,Screen.height*0.3f)," ",main_menu_skin.customStyles[36]))
			{
			}
			
	
			// Shows the stored length, with a leading "0" added just left of it when the value is
			// at most 4, and a fixed " : 00" after it. For example, 3 shows as "03 : 00" and 10 as
			// "10 : 00".
			GUI.Label(new Rect(Screen.width*0.46f, Screen.height*0.44f, Screen.width*10, Screen.height*10),PlayerPrefs.GetInt("half_minute").ToString(),main_menu_skin.customStyles[0]);
			if(PlayerPrefs.GetInt("half_minute")<=4)
			{
				GUI.Label(new Rect(Screen.width*0.44f, Screen.height*0.44f, Screen.width*10, Screen.height*10),"0",main_menu_skin.customStyles[0]);
			}
			GUI.Label(new Rect(Screen.width*0.49f, Screen.height*0.44f, Screen.width*10, Screen.height*10)," : 00",main_menu_skin.customStyles[0]);
		
		
		
					// The right arrow steps 1→2→3→4, and from 4 (or any value of 4 or more) jumps
					// to 10. A further press at 10 takes the else branch again and stays at 10.
					if(GUI.Button(new Rect(Screen.width*0.8f,Screen.height*0.43f,Screen.width*0.1f,Screen.height*0.1f)," ",main_menu_skin.customStyles[6]))
					
					{
						GetComponent<AudioSource>().PlayOneShot(click);
						if(PlayerPrefs.GetInt("half_minute")<4)
						{
							 half_minutes=PlayerPrefs.GetInt("half_minute")+1;
							PlayerPrefs.SetInt("half_minute",half_minutes);
							print("half timeeee minutess  ==   "+PlayerPrefs.GetInt("half_minute"));
						}else
						{
							print("half timeeee minutess  ==   "+PlayerPrefs.GetInt("half_minute"));
							PlayerPrefs.SetInt("half_minute",10);
						}
					}
						// The left arrow first steps 4→3→2→1 and stops at 1. The second check then
						// maps 10 back to 4. For a start value of 10 the first check fails (10 is
						// not ≤4), so only one step happens per press.
						if(GUI.Button(new Rect(Screen.width*0.12f,Screen.height*0.43f,Screen.width*0.1f,Screen.height*0.1f)," ",main_menu_skin.customStyles[7]))
					{
						GetComponent<AudioSource>().PlayOneShot(click);
						if(PlayerPrefs.GetInt("half_minute")<=4&&PlayerPrefs.GetInt("half_minute")>1)
						{
							half_minutes=PlayerPrefs.GetInt("half_minute")-1;
							PlayerPrefs.SetInt("half_minute",half_minutes);
							print("half timeeee minutess  ==   "+PlayerPrefs.GetInt("half_minute"));
							
						}
							if(PlayerPrefs.GetInt("half_minute")==10)
						{
							PlayerPrefs.SetInt("half_minute",4);
							print("half timeeee minutess  ==   "+PlayerPrefs.GetInt("half_minute"));
							
						}
					}
		}
		
		// Runs on every OnGUI call. It stores the player team's name under "ply_team" and, in
		// check_rand, sets that team's replace flag and slot 8. The player's team therefore always
		// takes slot 8, the right side of row four on the draw board. A value outside 1..8 matches
		// no case and writes nothing.
		switch (ply_team_select) {
		case 1:	
			PlayerPrefs.SetString("ply_team","Barca Demons");
			check_rand.barca_replace1_bool=true;
			check_rand.barca_int=8;
			break;
		case 2:
			PlayerPrefs.SetString("ply_team","Madrid Angles");
			check_rand.madrid_replace2_bool=true;
			check_rand.madrid_int=8;
			break;
		case 3:
			PlayerPrefs.SetString("ply_team","Manchester Devils");
			check_rand.manchester_replace3_bool=true;
			check_rand.manchester_int=8;
			break;
		case 4:
			PlayerPrefs.SetString("ply_team","West London Blues");
			check_rand.west_london_replace4_bool=true;
			check_rand.west_london_int=8;
			break;
		case 5:
			PlayerPrefs.SetString("ply_team","Milan Galaxy");
			check_rand.milan_replace5_bool=true;
			check_rand.milan_int=8;
			break;
		case 6:
			PlayerPrefs.SetString("ply_team","Munich Knights");
			check_rand.munich_replace6_bool=true;
			check_rand.munich_int=8;
			break;
		case 7:
			PlayerPrefs.SetString("ply_team","Paris Giants");
			check_rand.paris_replace7_bool=true;
			check_rand.paris_int=8;
			break;
		case 8:
			PlayerPrefs.SetString("ply_team","Los Angles Tigers");
			check_rand.los_replace8_bool=true;
			check_rand.los_angels_int=8;
			break;
		
		}
		
		// Friendly team selection: the opponent step draws when OOP_next is set, and the player
		// step when friendly_next is set.
		if(!check_mode_bool && friendly_mode_bool&&!half_mints_bool&&!Career_mode_bool)
		{
			if(OOP_next){
				// Opponent badge uses the same +19 mapping as the player badge; style 8 is this
				// step's title plate.
				if(GUI.Button(new Rect(Screen.width*0.41f,Screen.height*0.288f,Screen.width*0.215f,Screen.height*0.38f)," ",main_menu_skin.customStyles[OOP_team_select+19]))	
				{
				}
				if(GUI.Button(new Rect(Screen.width*0.37f,Screen.height*0.057f,Screen.width*0.27f,Screen.height*0.04f)," ",main_menu_skin.customStyles[8]))	
				{	
				}
				// The right arrow moves the opponent up by one, skipping the player's team.
				// Example: with player 3 and opponent 2, 2+1 equals 3, so the opponent becomes 4.
				// If the player is 8 and the opponent is 7, the opponent stays at 7. At 8 the
				// arrow does nothing.
				if(GUI.Button(new Rect(Screen.width*0.8f,Screen.height*0.43f,Screen.width*0.1f,Screen.height*0.1f)," ",main_menu_skin.customStyles[6]))
				{
					GetComponent<AudioSource>().Play(100);
					GetComponent<AudioSource>().PlayOneShot(click);
					if(OOP_team_select<8){
						if(OOP_team_select+1==ply_team_select)
						{
							if(ply_team_select==8)
							{
								OOP_team_select=7;
							}else{
								OOP_team_select=OOP_team_select+2;
							}
						}else{
							OOP_team_select=OOP_team_select+1;
						}
					}

				}
				// The left arrow mirrors this. With player 3 and opponent 4, the opponent becomes
				// 2. If the player is 1 and the opponent is 2, the opponent stays at 2. At 1 the
				// arrow does nothing.
				if(GUI.Button(new Rect(Screen.width*0.12f,Screen.height*0.43f,Screen.width*0.1f,Screen.height*0.1f)," ",main_menu_skin.customStyles[7]))
				{
					GetComponent<AudioSource>().PlayOneShot(click);
					if(OOP_team_select>1){
						if(OOP_team_select-1==ply_team_select)
						{
							if(ply_team_select==1)
							{
								OOP_team_select=2;
							}else{
								OOP_team_select=OOP_team_select-2;
							}
						}else{
							OOP_team_select=OOP_team_select-1;
						}
					}
				}
			}
			// Runs on every call while this friendly screen is active, including the player step.
			// "OOP_team" therefore already holds the current opponent (4 after Start) before the
			// opponent step opens.
			switch (OOP_team_select) {
			case 1:	
				PlayerPrefs.SetString("OOP_team","Barca Demons");
				break;
			case 2:
				PlayerPrefs.SetString("OOP_team","Madrid Angles");
				break;
			case 3:
				PlayerPrefs.SetString("OOP_team","Manchester Devils");
				break;
			case 4:
				PlayerPrefs.SetString("OOP_team","West London Blues");
				break;
			case 5:
				PlayerPrefs.SetString("OOP_team","Milan Galaxy");
				break;
			case 6:
				PlayerPrefs.SetString("OOP_team","Munich Knights");
				break;
			case 7:
				PlayerPrefs.SetString("OOP_team","Paris Giants");
				break;
			case 8:
				PlayerPrefs.SetString("OOP_team","Los Angles Tigers");
				break;
				
			}

			// Player arrows on the friendly screen skip over the opponent the same way. Example:
			// with opponent 4 and player 3, right gives 5. With opponent 8 and player 7, right
			// leaves the player at 7.
			if(friendly_next){
				if(GUI.Button(new Rect(Screen.width*0.8f,Screen.height*0.43f,Screen.width*0.1f,Screen.height*0.1f)," ",main_menu_skin.customStyles[6]))	
				{
					GetComponent<AudioSource>().PlayOneShot(click);
					if(ply_team_select<8){
						if(ply_team_select+1==OOP_team_select)
						{
							if(ply_team_select+1==8)
							{
								ply_team_select=7;
							}else{
								ply_team_select=ply_team_select+2;
							}
						}else{
							ply_team_select++;
						}
					}
				}
				// Left with opponent 4 and player 5 gives 3. With opponent 1 and player 2, left
				// leaves the player at 2.
				if(GUI.Button(new Rect(Screen.width*0.12f,Screen.height*0.43f,Screen.width*0.1f,Screen.height*0.1f)," ",main_menu_skin.customStyles[7]))
				{
					GetComponent<AudioSource>().PlayOneShot(click);
					if(ply_team_select>1){
						if(ply_team_select-1==OOP_team_select)
						{
							if(OOP_team_select==1)
							{
								ply_team_select=2;
							}else{
								ply_team_select=ply_team_select-2;
							}
						}else{
							ply_team_select--;
						}
				}
			}
			}
			// Next from the player step moves to the opponent step. Only friendly_mode_bool stays
			// set, so this block keeps drawing.
			if(friendly_next){
				if(GUI.Button(new Rect(Screen.width*0.86f,Screen.height*0.88f,Screen.width*0.1f,Screen.height*0.1f)," ",main_menu_skin.customStyles[10]))
				{
					GetComponent<AudioSource>().PlayOneShot(click);
					// A team picked in career mode can equal the opponent; the opponent then steps past it.
					if(OOP_team_select==ply_team_select)
						OOP_team_select=ply_team_select%8+1;
					check_mode_bool=false;
					Career_mode_bool=false;
					OOP_next=true;
					friendly_next=false;
				}
			}
			// Next from the opponent step sits at x 0.88 instead of 0.86. It clears the friendly
			// flags and opens the half-length picker, which loads the match.
			if(OOP_next){
				if(GUI.Button(new Rect(Screen.width*0.88f,Screen.height*0.88f,Screen.width*0.1f,Screen.height*0.1f)," ",main_menu_skin.customStyles[10]))
				{
					GetComponent<AudioSource>().PlayOneShot(click);
		   		   friendly_mode_bool=false;
					check_mode_bool=false;
					Career_mode_bool=false;
					half_mints_bool=true;
					OOP_next=false;
				}
			}
		
		}
		
		

	}
}
