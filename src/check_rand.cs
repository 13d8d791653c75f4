/*
 * Builds a random fixture of the eight teams for career mode while menu.select_oop_for_career_bool
 * is set. The player's team comes from menu.ply_team_select. Seven slots are then filled with
 * distinct team numbers 1 to 8, redrawing over Update frames until each draw avoids the player and
 * every earlier slot. When slot seven is accepted, assigned_team flips assigned_bool: each slot's
 * team name goes to PlayerPrefs, each team's static replace flag and slot number are set, and the
 * slots pair into three second-round teams. A second staged draw picks number1 to number3;
 * second_round, run by Invoke two seconds later, releases a one-time debug print, and OnGUI
 * latches a third team and raises draw_bool.
 */
using UnityEngine;

public class check_rand : MonoBehaviour
{
    /// <summary>
    /// Drawn stretched over the whole screen on every OnGUI call.
    /// </summary>
    public Texture BG;
    bool main_once_bool;
    bool main_display_once_bool;
    /// <summary>
    /// Team number 1 to 8 drawn for slot one; team2 to team7 follow the same pattern, and all seven
    /// are kept distinct from each other and from player_team.
    /// </summary>
    public static int team1;
    /// <summary>
    /// When true, the next pass through the slot-one stage draws a fresh team1; a rejected draw
    /// sets it back to true, so the retry happens on a later frame.
    /// </summary>
    bool team1_bool;
    /// <summary>
    /// Marks slot one as the active stage; each accepted stage clears its own once flag and sets
    /// the next one, so the stages run strictly in order 1 to 7.
    /// </summary>
    bool once1_bool;
    /// <summary>
    /// Static per-team flags and ints: a replace flag turns true when that team gets a slot, and
    /// the matching int holds the slot number (1 to 5 or 7, or 6 for the OOP_team slot); Start
    /// resets them to false and 0.
    /// </summary>
    public static bool barca_replace1_bool;
    public static  int barca_int;
    public static int team2;
    bool team2_bool;
    bool once2_bool;
    public static bool madrid_replace2_bool;
    public static  int madrid_int;
    public static int team3;
    bool team3_bool;
    bool once3_bool;
    public static bool manchester_replace3_bool;
    public static  int manchester_int;
    public static int team4;
    bool team4_bool;
    bool once4_bool;
    public static bool west_london_replace4_bool;
    public static  int west_london_int;
    public static int team5;
    bool team5_bool;
    bool once5_bool;
    public static bool milan_replace5_bool;
    public static  int milan_int;
    public static int team6;
    bool team6_bool;
    bool once6_bool;
    public static bool munich_replace6_bool;
    public static  int munich_int;
    public static int team7;
    bool team7_bool;
    bool once7_bool;
    public static bool paris_replace7_bool;
    public static  int paris_int;
    /// <summary>
    /// Copied from menu.ply_team_select on every Update while the career flag is set, and every
    /// slot draw rejects this value.
    /// </summary>
    public static int player_team;
    public static bool los_replace8_bool;
    public static  int los_angels_int;
    /// <summary>
    /// Holds team6 while that team's name is written under the OOP_team key.
    /// </summary>
    int OOP_team_select;
    int j;
    bool one_bool;bool two_bool;bool three_bool;bool four_bool;bool five_bool;bool seven_bool;
    int other_teams_Select;
    int i;
    bool other_teams_show_bool;
    bool other_team_main_bool;
    bool second_once;
    int third1;
    int third2;
    int third3;
    bool third1_bool;
    bool third2_bool;
    bool third3_bool;
    /// <summary>
    /// Second-round draws from 1 to 3, each redrawn while it equals player_team or an earlier
    /// number.
    /// </summary>
    int number1;
    int number2;
    float div_number2;
    int number3;
    /// <summary>
    /// Raised by second_round after its delay and cleared by Update just before printing the
    /// second-round numbers, so that print happens once.
    /// </summary>
    bool second_round_show_bool;
    /// <summary>
    /// Enables the second-round draw stages in Update; set when the slots are stored and cleared by
    /// second_round.
    /// </summary>
    bool second_round_main_bool;
    /// <summary>
    /// Lower of team1 and team3; second_round_team2 pairs team2 with team4, and second_round_team3
    /// pairs team5 with team7.
    /// </summary>
    int second_round_team1;
    bool second_round_team1_bool;
    /// <summary>
    /// Stage flags for the second-round draw, advanced in order 1 to 3 like once1_bool to
    /// once7_bool; only control1_bool is armed by Start and the reset.
    /// </summary>
    bool control1_bool;
    bool control2_bool;
    bool control3_bool;
    int second_round_team2;
    bool second_round_team2_bool;
    int second_round_team3;
    bool second_round_team3_bool;
    /// <summary>
    /// True while slots are still being drawn; assigned_team sets it false, which switches Update
    /// to the storing branch.
    /// </summary>
    bool assigned_bool;
    /// <summary>
    /// Team number picked in OnGUI from the first two second-round teams and saved under third_oop
    /// and third1.
    /// </summary>
    int third_range;
    /// <summary>
    /// Set true by OnGUI while the stored slots are shown; only Start and the first-Update reset
    /// set it false.
    /// </summary>
    public static bool draw_bool;
	/// <summary>
	/// True from Start until the first Update has run its reset; setting it true again repeats that
	/// reset on the next Update.
	/// </summary>
	public static bool start_control_bool; 
	/// <summary>
	/// Resets every team's static slot int and replace flag, clears draw_bool, and arms the first
	/// slot stage and the first second-round stage, so a fresh draw starts from these values.
	/// </summary>
	void Start()
	{
        barca_int = 0;
        madrid_int = 0;
        manchester_int = 0;
        west_london_int = 0;
        milan_int = 0;
        munich_int = 0;
        paris_int = 0;
        los_angels_int = 0;
        barca_replace1_bool = false;
        madrid_replace2_bool = false;
        manchester_replace3_bool = false;
        west_london_replace4_bool = false;
        milan_replace5_bool = false;
        munich_replace6_bool = false;
        paris_replace7_bool = false;
        los_replace8_bool = false;
       start_control_bool = true;
       draw_bool = false;
        third3_bool = true;
        third1_bool = true;
        third2_bool = true;
        second_round_team1_bool = true;
        control1_bool = true;
        second_round_show_bool = false;
        assigned_bool = true;
        one_bool = true;
        other_teams_show_bool = false;
        i = 0;             
        main_once_bool = true;
        once1_bool = true;
        // Only stage one starts active; stages two to seven wait for the stage before them to
        // accept its draw.
        once2_bool = false;
        once3_bool = false;
        once4_bool = false;
        once5_bool = false;
        once6_bool = false;
        once7_bool = false;
        team1_bool = true;
        // Starts false, so nothing is stored until assigned_team raises it.
        main_display_once_bool = false;
        
	}
	/// <summary>
	/// After a one-time reset, and only while menu.select_oop_for_career_bool is set, advances the
	/// slot draws, then stores the slots, then advances the second-round draws. Several stages can
	/// finish in one frame, because each stage runs right after the one before it sets its flag.
	/// </summary>
	void Update()
	{
        if (start_control_bool)
        {
            // Repeats the instance-flag part of Start when the career flag is already set on the
            // first frame; the static slot ints and replace flags are not touched here.
            if (menu.select_oop_for_career_bool)
            {
                draw_bool = false;
                third3_bool = true;
                third1_bool = true;
                third2_bool = true;
                second_round_team1_bool = true;
                control1_bool = true;
                second_round_show_bool = false;
                assigned_bool = true;
                one_bool = true;
                other_teams_show_bool = false;
                i = 0;
                main_once_bool = true;
                once1_bool = true;
                once2_bool = false;
                once3_bool = false;
                once4_bool = false;
                once5_bool = false;
                once6_bool = false;
                once7_bool = false;
                team1_bool = true;
                main_display_once_bool = false;
            }
            // Cleared either way, so the reset runs at most once each time the flag is raised.
            start_control_bool = false;
        }
     if (menu.select_oop_for_career_bool)
     {
         // Re-read each frame, so a change in the menu selection changes which value later draws
         // reject.
         player_team = menu.ply_team_select;
         // Writes the player's team name under ply_team; a value outside 1 to 8 matches no case
         // and leaves the key as it was.
         switch (menu.ply_team_select)
         {
             case 1: PlayerPrefs.SetString("ply_team", "Barca Demons"); break;

             case 2: PlayerPrefs.SetString("ply_team", "Madrid Angles"); break;

             case 3: PlayerPrefs.SetString("ply_team", "Manchester Devils"); break;

             case 4: PlayerPrefs.SetString("ply_team", "West London Blues"); break;

             case 5: PlayerPrefs.SetString("ply_team", "Milan Galaxy"); break;

             case 6: PlayerPrefs.SetString("ply_team", "Munich Knights"); break;

             case 7: PlayerPrefs.SetString("ply_team", "Paris Giants"); break;

             case 8: PlayerPrefs.SetString("ply_team", "Los Angles Tigers"); break;
         }
      
     // Slot-draw stages. Random.Range with int bounds excludes the upper bound, so Random.Range(1,
     // 9) yields 1 to 8.
     if (assigned_bool && main_once_bool)
     {
         if (once1_bool)
         {
             
             if (team1_bool)
             {
                 team1 = Random.Range(1, 9);
                 team1_bool = false;
             }
                 // A draw equal to player_team re-arms team1_bool, so the next frame draws again;
                 // otherwise the stage hands over to slot two within this same frame.
                 if (team1 == player_team)
                 {
                     team1_bool = true;
                 }
                 else
                 {
                     team1_bool = false;
                     team2_bool = true;
                     once1_bool = false;
                     once2_bool = true;
                 }
            
         }
         if (once2_bool)
         {

             if (team2_bool)
             {
                 team2 = Random.Range(1, 9);
                 team2_bool = false;
             }
             // Slot two must also differ from slot one; each later stage adds one more earlier
             // slot to its rejection test.
             if (team2 == player_team || team1 == team2)
             {
                 team2_bool = true;
             }
             else
             {
                 team3_bool = true;
                 once2_bool = false;
                 once3_bool = true;
             }
           
         }
         if (once3_bool)
         {

             if (team3_bool)
             {
                 team3 = Random.Range(1, 9);
                 team3_bool = false;
             }
             // With player_team in 1 to 8 and two numbers used, five of the eight values pass
             // here, so most draws are accepted at once.
             if (team3 == player_team || team3 == team1 || team3 == team2)
             {
                 team3_bool = true;
             }
             else
             {
                 team4_bool = true;
                 once3_bool = false;
                 once4_bool = true;
             }
          
         }
         if (once4_bool)
         {
             if (team4_bool)
             {
                 team4 = Random.Range(1, 9);
                 team4_bool = false;
             }
             if (team4 == player_team || team4 == team1 || team4 == team2 || team4 == team3)
             {
                 team4_bool = true;
             }
             else
             {
                 team5_bool = true;
                 once4_bool = false;
                 once5_bool = true;
             }
          
         }
         if (once5_bool)
         {

             if (team5_bool)
             {
                 team5 = Random.Range(1, 9);
                 team5_bool = false;
             }
             if (team5 == player_team || team5 == team1 || team5 == team2 || team5 == team3 || team5 == team4)
             {
                 team5_bool = true;
             }
             else
             {
                 team6_bool = true;
                 once5_bool = false;
                 once6_bool = true;
             }
           
         }
         if (once6_bool)
         {
             
             if (team6_bool)
             {
                 team6 = Random.Range(1, 9);
                 team6_bool = false;
             }
             if (team6 == player_team || team6 == team1 || team6 == team2 || team6 == team3 || team6 == team4 || team6 == team5)
             {
                 team6_bool = true;
             }
             else
             {
                 team7_bool = true;
                 once6_bool = false;
                 once7_bool = true;
             }
           
             
         }
         if (once7_bool)
         {
             
             if (team7_bool)
             {
                 team7 = Random.Range(1, 9);
                 team7_bool = false;
             }
             // Slot seven takes the last free number: with player_team in 1 to 8 and six slots
             // filled, only one of the eight values passes, so this stage needs about eight draws
             // on average, one per frame.
             if (team7 == player_team || team7 == team1 || team7 == team2 || team7 == team3 || team7 == team4 || team7 == team5 || team7 == team6)
             {
                 team7_bool = true;
             }
             else
             {
                 print("team 7     " + team7);
                 team7_bool = false;
                 // Clearing main_once_bool and once7_bool stops every slot stage, and
                 // assigned_team then makes the storing branch below run in this same Update.
                 main_once_bool = false;
                 once7_bool = false;
                 assigned_team();
             }
            
         }

     }
     // Runs only after all seven slots have been drawn.
     if (!assigned_bool)
     {
         if (main_display_once_bool)
         {
           
             
                 
                 // Slot six is stored under OOP_team rather than other_team_6, and its team's int
                 // is set to 6.
                 OOP_team_select = team6;
                 switch (OOP_team_select)
                 {
                     // Each case writes the team name, marks that team's replace flag and records
                     // the slot in its static int. The player's team is in no slot, so its flag
                     // and int keep their reset values.
                     case 1: PlayerPrefs.SetString("OOP_team", "Barca Demons"); barca_replace1_bool = true; barca_int = 6; break;

                     case 2: PlayerPrefs.SetString("OOP_team", "Madrid Angles"); madrid_replace2_bool = true; madrid_int = 6; break;

                     case 3: PlayerPrefs.SetString("OOP_team", "Manchester Devils"); manchester_replace3_bool = true; manchester_int = 6; break;

                     case 4: PlayerPrefs.SetString("OOP_team", "West London Blues"); west_london_replace4_bool = true; west_london_int = 6; break;

                     case 5: PlayerPrefs.SetString("OOP_team", "Milan Galaxy"); milan_replace5_bool = true; milan_int = 6; break;

                     case 6: PlayerPrefs.SetString("OOP_team", "Munich Knights"); munich_replace6_bool = true; munich_int = 6; break;

                     case 7: PlayerPrefs.SetString("OOP_team", "Paris Giants"); paris_replace7_bool = true; paris_int = 6; break;

                     case 8: PlayerPrefs.SetString("OOP_team", "Los Angles Tigers"); los_replace8_bool = true; los_angels_int = 6; break;
                 }
                 print("string OOP    " + PlayerPrefs.GetString("OOP_team"));


                 // Slots one to five and seven write names under other_team_1 to other_team_5 and
                 // other_team_7, and set each chosen team's int to its slot number; for example
                 // team3 = 4 writes under other_team_3 and sets west_london_int to 3.
                 switch (team1)
                 {
                     case 1: PlayerPrefs.SetString("other_team_1", "Barca Demons"); barca_replace1_bool = true; barca_int = 1; break;

                     case 2: PlayerPrefs.SetString("other_team_1", "Madrid Angles"); madrid_replace2_bool = true; madrid_int = 1; break;

                     case 3: PlayerPrefs.SetString("other_team_1", "Manchester Devils"); manchester_replace3_bool = true; manchester_int = 1; break;

                     case 4: PlayerPrefs.SetString("other_team_1", "West London Blues"); west_london_replace4_bool = true; west_london_int = 1; break;

                     case 5: PlayerPrefs.SetString("other_team_1", "Milan Galaxy"); milan_replace5_bool = true; milan_int = 1; break;

                     case 6: PlayerPrefs.SetString("other_team_1", "Munich Knights"); munich_replace6_bool = true; munich_int = 1; break;

                     case 7: PlayerPrefs.SetString("other_team_1", "Paris Giants"); paris_replace7_bool = true; paris_int = 1; break;

                     case 8: PlayerPrefs.SetString("other_team_1", "Los Angles Tigers"); los_replace8_bool = true; los_angels_int = 1; break;
                 }


                 switch (team2)
                 {
                     case 1: PlayerPrefs.SetString("other_team_2", "Barca Demons"); barca_replace1_bool = true; barca_int = 2; break;

                     case 2: PlayerPrefs.SetString("other_team_2", "Madrid Angles"); madrid_replace2_bool = true; madrid_int = 2; break;

                     case 3: PlayerPrefs.SetString("other_team_2", "Manchester Devils"); manchester_replace3_bool = true; manchester_int = 2; break;

                     case 4: PlayerPrefs.SetString("other_team_2", "West London Blues"); west_london_replace4_bool = true; west_london_int = 2; break;

                     case 5: PlayerPrefs.SetString("other_team_2", "Milan Galaxy"); milan_replace5_bool = true; milan_int = 2; break;

                     case 6: PlayerPrefs.SetString("other_team_2", "Munich Knights"); munich_replace6_bool = true; munich_int = 2; break;

                     case 7: PlayerPrefs.SetString("other_team_2", "Paris Giants"); paris_replace7_bool = true; paris_int = 2; break;

                     case 8: PlayerPrefs.SetString("other_team_2", "Los Angles Tigers"); los_replace8_bool = true; los_angels_int = 2; break;
                 }

                 switch (team3)
                 {
                     case 1: PlayerPrefs.SetString("other_team_3", "Barca Demons"); barca_replace1_bool = true; barca_int = 3; break;

                     case 2: PlayerPrefs.SetString("other_team_3", "Madrid Angles"); madrid_replace2_bool = true; madrid_int = 3; break;

                     case 3: PlayerPrefs.SetString("other_team_3", "Manchester Devils"); manchester_replace3_bool = true; manchester_int = 3; break;

                     case 4: PlayerPrefs.SetString("other_team_3", "West London Blues"); west_london_replace4_bool = true; west_london_int = 3; break;

                     case 5: PlayerPrefs.SetString("other_team_3", "Milan Galaxy"); milan_replace5_bool = true; milan_int = 3; break;

                     case 6: PlayerPrefs.SetString("other_team_3", "Munich Knights"); munich_replace6_bool = true; munich_int = 3; break;

                     case 7: PlayerPrefs.SetString("other_team_3", "Paris Giants"); paris_replace7_bool = true; paris_int = 3; break;

                     case 8: PlayerPrefs.SetString("other_team_3", "Los Angles Tigers"); los_replace8_bool = true; los_angels_int = 3; break;
                 }

                 switch (team4)
                 {
                     case 1: PlayerPrefs.SetString("other_team_4", "Barca Demons"); barca_replace1_bool = true; barca_int = 4; break;

                     case 2: PlayerPrefs.SetString("other_team_4", "Madrid Angles"); madrid_replace2_bool = true; madrid_int = 4; break;

                     case 3: PlayerPrefs.SetString("other_team_4", "Manchester Devils"); manchester_replace3_bool = true; manchester_int = 4; break;

                     case 4: PlayerPrefs.SetString("other_team_4", "West London Blues"); west_london_replace4_bool = true; west_london_int = 4; break;

                     case 5: PlayerPrefs.SetString("other_team_4", "Milan Galaxy"); milan_replace5_bool = true; milan_int = 4; break;

                     case 6: PlayerPrefs.SetString("other_team_4", "Munich Knights"); munich_replace6_bool = true; munich_int = 4; break;

                     case 7: PlayerPrefs.SetString("other_team_4", "Paris Giants"); paris_replace7_bool = true; paris_int = 4; break;

                     case 8: PlayerPrefs.SetString("other_team_4", "Los Angles Tigers"); los_replace8_bool = true; los_angels_int = 4; break;
                 }
                 switch (team5)
                 {
                     case 1: PlayerPrefs.SetString("other_team_5", "Barca Demons"); barca_replace1_bool = true; barca_int = 5; break;

                     case 2: PlayerPrefs.SetString("other_team_5", "Madrid Angles"); madrid_replace2_bool = true; madrid_int = 5; break;

                     case 3: PlayerPrefs.SetString("other_team_5", "Manchester Devils"); manchester_replace3_bool = true; manchester_int = 5; break;

                     case 4: PlayerPrefs.SetString("other_team_5", "West London Blues"); west_london_replace4_bool = true; west_london_int = 5; break;

                     case 5: PlayerPrefs.SetString("other_team_5", "Milan Galaxy"); milan_replace5_bool = true; milan_int = 5; break;

                     case 6: PlayerPrefs.SetString("other_team_5", "Munich Knights"); munich_replace6_bool = true; munich_int = 5; break;

                     case 7: PlayerPrefs.SetString("other_team_5", "Paris Giants"); paris_replace7_bool = true; paris_int = 5; break;

                     case 8: PlayerPrefs.SetString("other_team_5", "Los Angles Tigers"); los_replace8_bool = true; los_angels_int = 5; break;
                 }
                 switch (team7)
                 {
                     case 1: PlayerPrefs.SetString("other_team_7", "Barca Demons"); barca_replace1_bool = true; barca_int = 7; break;

                     case 2: PlayerPrefs.SetString("other_team_7", "Madrid Angles"); madrid_replace2_bool = true; madrid_int = 7; break;

                     case 3: PlayerPrefs.SetString("other_team_7", "Manchester Devils"); manchester_replace3_bool = true; manchester_int = 7; break;

                     case 4: PlayerPrefs.SetString("other_team_7", "West London Blues"); west_london_replace4_bool = true; west_london_int = 7; break;

                     case 5: PlayerPrefs.SetString("other_team_7", "Milan Galaxy"); milan_replace5_bool = true; milan_int = 7; break;

                     case 6: PlayerPrefs.SetString("other_team_7", "Munich Knights"); munich_replace6_bool = true; munich_int = 7; break;

                     case 7: PlayerPrefs.SetString("other_team_7", "Paris Giants"); paris_replace7_bool = true; paris_int = 7; break;

                     case 8: PlayerPrefs.SetString("other_team_7", "Los Angles Tigers"); los_replace8_bool = true; los_angels_int = 7; break;
                 }
                 // Clearing main_display_once_bool makes this storing block run once; the flags
                 // set next show the stored slots in OnGUI and start the second-round draws.
                 main_display_once_bool = false;
                other_teams_show_bool = true;
                second_round_main_bool = true;
                // Each second-round team is the lower team number of its pair; for example team1 =
                // 6 and team3 = 2 give second_round_team1 = 2, which is saved as 2 under
                // second_team1_int.
                second_round_team1 = Mathf.Min(team1, team3);
                second_round_team2 = Mathf.Min(team2, team4);
                second_round_team3 = Mathf.Min(team5, team7);

                // Saves both the number and the name of each second-round team; since the slot
                // teams are all in 1 to 8, one case always matches.
                switch (second_round_team1)
                {
                    case 1: PlayerPrefs.SetInt("second_team1_int", 1); PlayerPrefs.SetString("second_team1", "Barca Demons"); break;
                    case 2: PlayerPrefs.SetInt("second_team1_int", 2); PlayerPrefs.SetString("second_team1", "Madrid Angles"); break;
                    case 3: PlayerPrefs.SetInt("second_team1_int", 3); PlayerPrefs.SetString("second_team1", "Manchester Devils"); break;
                    case 4: PlayerPrefs.SetInt("second_team1_int", 4); PlayerPrefs.SetString("second_team1", "West London Blues"); break;
                    case 5: PlayerPrefs.SetInt("second_team1_int", 5); PlayerPrefs.SetString("second_team1", "Milan Galaxy"); break;
                    case 6: PlayerPrefs.SetInt("second_team1_int", 6); PlayerPrefs.SetString("second_team1", "Munich Knights"); break;
                    case 7: PlayerPrefs.SetInt("second_team1_int", 7); PlayerPrefs.SetString("second_team1", "Paris Giants"); break;
                    case 8: PlayerPrefs.SetInt("second_team1_int", 8); PlayerPrefs.SetString("second_team1", "Los Angles Tigers"); break;
                }
                switch (second_round_team2)
                {
                    case 1: PlayerPrefs.SetInt("second_team2_int", 1); PlayerPrefs.SetString("second_team2", "Barca Demons"); break;
                    case 2: PlayerPrefs.SetInt("second_team2_int", 2); PlayerPrefs.SetString("second_team2", "Madrid Angles"); break;
                    case 3: PlayerPrefs.SetInt("second_team2_int", 3); PlayerPrefs.SetString("second_team2", "Manchester Devils"); break;
                    case 4: PlayerPrefs.SetInt("second_team2_int", 4); PlayerPrefs.SetString("second_team2", "West London Blues"); break;
                    case 5: PlayerPrefs.SetInt("second_team2_int", 5); PlayerPrefs.SetString("second_team2", "Milan Galaxy"); break;
                    case 6: PlayerPrefs.SetInt("second_team2_int", 6); PlayerPrefs.SetString("second_team2", "Munich Knights"); break;
                    case 7: PlayerPrefs.SetInt("second_team2_int", 7); PlayerPrefs.SetString("second_team2", "Paris Giants"); break;
                    case 8: PlayerPrefs.SetInt("second_team2_int", 8); PlayerPrefs.SetString("second_team2", "Los Angles Tigers"); break;
                }
                switch (second_round_team3)
                {
                    case 1: PlayerPrefs.SetInt("second_team_int", 1); PlayerPrefs.SetString("second_team3", "Barca Demons"); break;
                    case 2: PlayerPrefs.SetInt("second_team_int", 2); PlayerPrefs.SetString("second_team3", "Madrid Angles"); break;
                    case 3: PlayerPrefs.SetInt("second_team_int", 3); PlayerPrefs.SetString("second_team3", "Manchester Devils"); break;
                    case 4: PlayerPrefs.SetInt("second_team_int", 4); PlayerPrefs.SetString("second_team3", "West London Blues"); break;
                    case 5: PlayerPrefs.SetInt("second_team_int", 5); PlayerPrefs.SetString("second_team3", "Milan Galaxy"); break;
                    case 6: PlayerPrefs.SetInt("second_team_int", 6); PlayerPrefs.SetString("second_team3", "Munich Knights"); break;
                    case 7: PlayerPrefs.SetInt("second_team_int", 7); PlayerPrefs.SetString("second_team3", "Paris Giants"); break;
                    case 8: PlayerPrefs.SetInt("second_team_int", 8); PlayerPrefs.SetString("second_team3", "Los Angles Tigers"); break;
                }
             
         }
         // Second-round draws use the same staged rejection scheme as the slot draws, but over
         // Random.Range(1, 4), that is 1 to 3.
         if (second_round_main_bool)
         {

             if (control1_bool)
             {
                 if (second_round_team1_bool)
                 {
                     number1 = Random.Range(1, 4);
                       second_round_team1_bool = false;
                 }
                 // A number1 equal to player_team is redrawn on the next frame; for example with
                 // player_team = 5 no value from 1 to 3 can match, so the first draw is accepted.
                 if (number1 == player_team)
                 {
                     second_round_team1_bool = true;
                    
                 }
                 else
                 {
                     control1_bool = false;
                     second_round_team2_bool = true;
                     control2_bool = true;
                 }
             }
                 if (control2_bool)
                 {
                     if (second_round_team2_bool)
                     {
                        number2=Random.Range(1,4);
                        second_round_team2_bool=false;
                     }
                     // number2 must differ from player_team and from number1.
                     if (number2==player_team ||number2==number1)
                     {
                        second_round_team2_bool=true;
                     }
                     else
                     {
                        control2_bool=false;
                        second_round_team3_bool=true;
                        control3_bool=true;
                     }
                 }
                 if (control3_bool)
                 {
                     if (second_round_team3_bool)
                     {
                         number3 = Random.Range(1, 4);
                           second_round_team3_bool = false;
                     }
                     // number3 must differ from all three; once it is accepted no control flag is
                     // left true, so this block idles until second_round clears
                     // second_round_main_bool.
                     if (number3 == player_team || number3 == number1 || number3 == number2)
                     {
                        second_round_team3_bool=true;
                     }
                    else
                    {
                        second_once = true;
                        control3_bool = false;
                        
                        // Invoke calls second_round by name after two seconds; second_once makes
                        // that call raise the show flag only once per draw.
                        Invoke("second_round", 2f);
                        
                    }
                 }
                 
                 }
         // Cleared before printing, so the second-round debug output appears once per raise.
         if (second_round_show_bool   )
         {
             second_round_show_bool = false;
             print("second_round_team1  :" + number1);
             print("second_round_team2  :" + number2);
             print("second_round_team3  :" + number3);
             print("player               " + player_team);
         }
     }
     }
	}
     /// <summary>
     /// Called through Invoke once number3 is accepted; turns off the second-round stages and, if
     /// second_once is still set, raises the show flag for Update.
     /// </summary>
     void second_round()
     {
       
         second_round_main_bool = false;
         if (second_once)
         {
             second_round_show_bool = true;
             second_once = false;
         }
      
         
     }
     /// <summary>
     /// Called when slot seven is accepted; the two flags it sets route the rest of that Update
     /// into the storing branch.
     /// </summary>
     void assigned_team()
     {
         print("assign funtion calleed");
         assigned_bool = false;
         main_display_once_bool = true;
     }
	/// <summary>
	/// Runs for every GUI event, so the background is redrawn, and once the slots are stored the
	/// third-team prefs and draw_bool are rewritten on each call.
	/// </summary>
	void OnGUI()
	{
        GUI.DrawTexture(new Rect(Screen.width * 0, Screen.height * 0, Screen.width * 1, Screen.height *1), BG); 
        if (menu.select_oop_for_career_bool)
        {
            if (other_teams_show_bool )
            {
                // third_range is latched per branch: each branch computes it only on the first
                // call that takes that branch, then its flag keeps it fixed. When number1 is 1 it
                // takes the lower of the first two second-round teams, otherwise the higher; for
                // example 2 and 4 give 2 when number1 is 1, else 4.
                if (number1 == 1)
                {
                    if (third1_bool)
                    {
                        third_range = Mathf.Min(second_round_team1, second_round_team2);
                        third1_bool = false;
                     }
                }
		                else if (number2 == 1)
		                {
                            if (third2_bool)
                            {
                                third_range = Mathf.Max(second_round_team1, second_round_team2);
                                third2_bool = false;
                             }
		                }
		                else
		                {
                            if (third3_bool)
                            {
                                third_range = Mathf.Max(second_round_team1, second_round_team2);
                                third3_bool = false;
                             }
		                }
                switch (third_range)
                {
                    case 1: PlayerPrefs.SetInt("third_oop", 1); PlayerPrefs.SetString("third1", "Barca Demons"); break;
                    case 2: PlayerPrefs.SetInt("third_oop", 2); PlayerPrefs.SetString("third1", "Madrid Angles"); break;
                    case 3: PlayerPrefs.SetInt("third_oop", 3); PlayerPrefs.SetString("third1", "Manchester Devils"); break;
                    case 4: PlayerPrefs.SetInt("third_oop", 4); PlayerPrefs.SetString("third1", "West London Blues"); break;
                    case 5: PlayerPrefs.SetInt("third_oop", 5); PlayerPrefs.SetString("third1", "Milan Galaxy"); break;
                    case 6: PlayerPrefs.SetInt("third_oop", 6); PlayerPrefs.SetString("third1", "Munich Knights"); break;
                    case 7: PlayerPrefs.SetInt("third_oop", 7); PlayerPrefs.SetString("third1", "Paris Giants"); break;
                    case 8: PlayerPrefs.SetInt("third_oop", 8); PlayerPrefs.SetString("third1", "Los Angles Tigers"); break;
                }
                // Set true on every call while the stored slots are shown; only Start and the
                // first-Update reset clear it.
                draw_bool = true;
            }
        }
	}
}
