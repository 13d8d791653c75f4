/*
 * Steps a Switch button through ten players from nearest to farthest. Distances come from static
 * fields on Player_Script and are copied whenever its distance_main_bool flag is raised; that copy
 * also drops every selection and resets the press count. OnGUI draws the button, advances the
 * count and raises a pending-press flag. The next Update consumes that flag in the branch for the
 * current count, marking the nearest player not yet selected by matching the exact set of players
 * already selected. A later Update reports each newly marked player once, through the static
 * once_* flags and a log line, with guard flags that stop repeats until a reset.
 */
using UnityEngine;

/// <summary>
/// Per-player state lives in three parallel field sets: a copied distance, a selected flag and a
/// report guard. Index k in every set refers to the same player, so the numbered blocks below must
/// keep the digits in their conditions, Min arguments and assignments aligned.
/// </summary>
public class switch_player : MonoBehaviour {

	/// <summary>
	/// Distance snapshot for player 0, copied from Player_Script.check00. The selection chains
	/// compare it with == against a Mathf.Min result, which matches exactly because Min returns one
	/// of its arguments unchanged.
	/// </summary>
	private float check0;
	/// <summary>
	/// Selected flag for player 0. Selected flags are set true only in the selection branches and
	/// set false only by the two reset paths, so the true flags are exactly the players picked
	/// since the last reset.
	/// </summary>
	private bool check0_bool;
	private float check1;
	private bool check1_bool;
	private float check2;
	private bool check2_bool;
	private float check3;
	private bool check3_bool;
	private float check4;
	private bool check4_bool;
	private float check5;
	private bool check5_bool;
	private float check6;
	private bool check6_bool;
	private float check7;
	private bool check7_bool;
	private float check8;
	private bool check8_bool;
	private float check9;
	/// <summary>
	/// Unlike the other selected flags, this one is public and static. Every switch_player instance
	/// reads and writes the same value, and other classes can see it. Both reset paths clear it
	/// together with the private flags.
	/// </summary>
	public static bool check9_bool;

	/// <summary>
	/// Static report flags that the report blocks in Update rewrite when a newly selected player is
	/// reported. Neither reset path touches them, so after a reset they keep the last report until
	/// Start or the next report block writes them again.
	/// </summary>
	public static bool once_0_bool;
	public static bool once_1st_bool;
	public static bool once_2nd_bool;
	public static bool once_3rd_bool;
	public static bool once_4th_bool;
	public static bool once_5rd_bool;
	public static bool once_6th_bool;
	public static bool once_7th_bool;
	public static bool once_8th_bool;
	public static bool once_9th_bool;

	/// <summary>
	/// Report guards. While shahk is true, the report block for player k may still fire. The block
	/// clears shahk after it runs, so a selected flag that stays true for many frames is reported
	/// only once.
	/// </summary>
	private bool shah0;
	private bool shah1;
	private bool shah2;
	private bool shah3;
	private bool shah4;
	private bool shah5;
	private bool shah6;
	private bool shah7;
	private bool shah8;
	private bool shah9;

	private int i;

	/// <summary>
	/// Number of presses since the last reset. OnGUI keeps it within 0 to 4, because it increments
	/// only below 4 and otherwise goes back to 0. Counts 1, 2 and 3 select the first, second and
	/// third nearest players; counts 0 and 4 have no selection branch.
	/// </summary>
	private int switch_button_count;

	/// <summary>
	/// Scratch result of each Mathf.Min call. The equality chain that follows compares it against
	/// the same fields that were passed in, so a field must not change between the Min and the
	/// chain.
	/// </summary>
	private float minimum_val;
	/// <summary>
	/// Pending-press flag. OnGUI raises it and the selection branch for the current count clears
	/// it. Clearing it is what limits each press to one pick, even though the count stays the same
	/// over many frames.
	/// </summary>
	private bool switch_button_bool;

	/// <summary>
	/// Starts with every report flag lowered and every guard armed, so that the first pick of any
	/// player is reported. A count of zero means nothing is selected until the first press.
	/// </summary>
	void Start () {
		once_0_bool = false;
		once_1st_bool = false;
		once_2nd_bool = false;
		once_3rd_bool = false;
		once_4th_bool = false;
		once_5rd_bool = false;
		once_6th_bool = false;
		once_7th_bool = false;
		once_8th_bool = false;
		once_9th_bool = false;

		shah0 = true;
		shah1 = true;
		shah2 = true;
		shah3 = true;
		shah4 = true;
		shah5 = true;
		shah6 = true;
		shah7 = true;
		shah8 = true;
		shah9 = true;
		i = 1;
		switch_button_count = 0;
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Fresh distances have been published. Everything derived from the old distances is
		// dropped first: the selected flags, the report guards and the count. The next press
		// therefore starts again from the nearest player under the new values.
		if (Player_Script.distance_main_bool == true) 
		{
			// All ten selected flags must be cleared. The count 2 and count 3 branches choose
			// their block by which flags are true, so a stale flag would match the wrong block.
			check0_bool = false;
			check1_bool = false;
			check2_bool = false;
			check3_bool = false;
			check4_bool = false;
			check5_bool = false;
			check6_bool = false;
			check7_bool = false;
			check8_bool = false;
			// check9_bool is static, so clearing it here also clears it for every other
			// switch_player instance.
			switch_player.check9_bool = false;

			// Re-arming the guards lets each player be reported again the next time it is picked
			// under the new distances.
			shah0 = true;
			shah1 = true;
			shah2 = true;
			shah3 = true;
			shah4 = true;
			shah5 = true;
			shah6 = true;
			shah7 = true;
			shah8 = true;
			shah9 = true;

			// Resetting the count discards presses made against the old distances. For example,
			// after two presses, the next press becomes press 1 and picks the nearest player under
			// the new values.
			switch_button_count = 0;

			// The ten values are copied so that later frames compare stable numbers, even if
			// Player_Script changes its fields before the next refresh.
			check0 = Player_Script.check00;
			check1 = Player_Script.check11;
			check2 = Player_Script.check22;
			check3 = Player_Script.check33;
			check4 = Player_Script.check44;
			check5 = Player_Script.check55;
			check6 = Player_Script.check66;
			check7 = Player_Script.check77;
			check8 = Player_Script.check88;
			check9 = Player_Script.check99;

			// Lowering the flag consumes this refresh. The copy and reset run again only after
			// something raises distance_main_bool again.
			Player_Script.distance_main_bool = false;
		}

		// Report blocks run before the selection branches below, so a pick made in this frame is
		// reported in the next frame. Because guards are cleared after firing, only the block for
		// the newly picked player still has its guard up, even though earlier picks keep their
		// selected flags true.
		if (check0_bool == true && shah0 == true) 
		{
			// Raises player 0's report flag and lowers the other nine, so readers see a single
			// current pick.
			switch_player.once_0_bool = true;
			switch_player.once_1st_bool = false;
			switch_player.once_2nd_bool = false;
			switch_player.once_3rd_bool = false;
			switch_player.once_4th_bool = false;
			switch_player.once_5rd_bool = false;
			switch_player.once_6th_bool = false;
			switch_player.once_7th_bool = false;
			switch_player.once_8th_bool = false;
			switch_player.once_9th_bool = false;

			// Logs the chosen distance. For example, with check0 at 3.5 the console shows "check 0
			// == 3.5".
			print ("check 0 == " + check0);
			// Clearing the guard stops this block from firing on every frame while check0_bool
			// stays true.
			shah0 = false;
		}
		// Report block for player 1. Blocks run in index order, so if several fired in the same
		// frame, the later block's writes to the once flags would be the ones left standing.
		if (check1_bool == true && shah1 == true) 
		{
			switch_player.once_0_bool = false;
			switch_player.once_1st_bool = true;
			switch_player.once_2nd_bool = false;
			switch_player.once_3rd_bool = false;
			switch_player.once_4th_bool = false;
			switch_player.once_5rd_bool = false;
			switch_player.once_6th_bool = false;
			switch_player.once_7th_bool = false;
			switch_player.once_8th_bool = false;
			switch_player.once_9th_bool = false;

			print ("check 1 == " + check1);
			shah1 = false;
		}
		// Player 2's report rewrites all ten once flags, including once_0_bool, so an earlier
		// report for player 0 is lowered here.
		if (check2_bool == true && shah2 == true) 
		{
			switch_player.once_0_bool = false;
			switch_player.once_1st_bool = false;
			switch_player.once_2nd_bool = true;
			switch_player.once_3rd_bool = false;
			switch_player.once_4th_bool = false;
			switch_player.once_5rd_bool = false;
			switch_player.once_6th_bool = false;
			switch_player.once_7th_bool = false;
			switch_player.once_8th_bool = false;
			switch_player.once_9th_bool = false;

			print ("check 2 == " + check2);
			shah2 = false;
		}
		if (check3_bool == true && shah3 == true) 
		{
			once_0_bool = false;
			once_1st_bool = false;
			once_2nd_bool = false;
			once_3rd_bool = true;
			once_4th_bool = false;
			once_5rd_bool = false;
			once_6th_bool = false;
			once_7th_bool = false;
			once_8th_bool = false;
			once_9th_bool = false;

			print ("check 3 == " + check3);
			// The guard is re-armed only by a distance refresh or by the fifth press, so player 3
			// is reported at most once per cycle.
			shah3 = false;
		}
		if (check4_bool == true && shah4 == true) 
		{
			once_0_bool = false;
			once_1st_bool = false;
			once_2nd_bool = false;
			once_3rd_bool = false;
			once_4th_bool = true;
			once_5rd_bool = false;
			once_6th_bool = false;
			once_7th_bool = false;
			once_8th_bool = false;
			once_9th_bool = false;

			print ("check 4 == " + check4);
			// As in the other report blocks, clearing shah4 keeps this block from repeating while
			// check4_bool stays true.
			shah4 = false;
		}
		if (check5_bool == true && shah5 == true) 
		{
			once_0_bool = false;
			once_1st_bool = false;
			once_2nd_bool = false;
			once_3rd_bool = false;
			once_4th_bool = false;
			once_5rd_bool = true;
			once_6th_bool = false;
			once_7th_bool = false;
			once_8th_bool = false;
			once_9th_bool = false;

			// For example, with check5 at 12.25 the log reads "check 5 == 12.25". The value
			// printed is the snapshot, not the live Player_Script field.
			print ("check 5 == " + check5);
			shah5 = false;
		}
		if (check6_bool == true && shah6 == true) 
		{
			once_0_bool = false;
			once_1st_bool = false;
			once_2nd_bool = false;
			once_3rd_bool = false;
			once_4th_bool = false;
			once_5rd_bool = false;
			once_6th_bool = true;
			once_7th_bool = false;
			once_8th_bool = false;
			once_9th_bool = false;

			print ("check 6 == " + check6);
			// The guard is cleared only after the flags and log are written, so the report happens
			// once, in the frame after player 6 was picked.
			shah6 = false;
		}
		if (check7_bool == true && shah7 == true) 
		{
			once_0_bool = false;
			once_1st_bool = false;
			once_2nd_bool = false;
			once_3rd_bool = false;
			once_4th_bool = false;
			once_5rd_bool = false;
			once_6th_bool = false;
			once_7th_bool = true;
			once_8th_bool = false;
			once_9th_bool = false;

			print ("check 7 == " + check7);
			// Player 7's report is logged once per selection. A later pick of another player
			// overwrites once_7th_bool, because each block writes all of the 1st to 9th flags.
			shah7 = false;
		}
		if (check8_bool == true && shah8 == true) 
		{
			once_0_bool = false;
			once_1st_bool = false;
			once_2nd_bool = false;
			once_3rd_bool = false;
			once_4th_bool = false;
			once_5rd_bool = false;
			once_6th_bool = false;
			once_7th_bool = false;
			once_8th_bool = true;
			once_9th_bool = false;

			print ("check 8 == " + check8);
			// Player 8 is reported the frame after its selection; its guard then stays down until
			// a reset.
			shah8 = false;
		}
		// check9_bool is the shared static flag. When any instance sets it, this block fires in
		// every instance whose shah9 is still up.
		if (check9_bool == true && shah9 == true) 
		{
			once_0_bool = false;
			once_1st_bool = false;
			once_2nd_bool = false;
			once_3rd_bool = false;
			once_4th_bool = false;
			once_5rd_bool = false;
			once_6th_bool = false;
			once_7th_bool = false;
			once_8th_bool = false;
			once_9th_bool = true;

			print ("check 9 == " + check9);
			// This is the last report block, so its writes to the once flags are the final ones in
			// any frame in which it fires.
			shah9 = false;
		}

		// First press after a reset: picks the overall nearest player. Requiring
		// switch_button_bool makes this run once per press, although the count stays at 1 for many
		// frames afterwards.
		if( switch_button_count == 1 && switch_button_bool == true)
		{
			// Min over all ten snapshots. For example, distances 6, 2, 9, 2 and larger values give
			// 2.
			minimum_val = Mathf.Min( check0, check1, check2, check3, check4, check5, check6, check7, check8, check9);

			// The chain tests in index order, so a tie goes to the lower index. With check1 and
			// check3 both at 2, player 1 is picked first. Player 3 is left for the second press,
			// whose Min excludes player 1 and again yields 2. Player 9 is the fallback, taken when
			// none of players 0 to 8 equals the minimum.
			if( minimum_val == check0)
			{ check0_bool = true; }
			else if( minimum_val == check1)
			{ check1_bool = true; }
			else if( minimum_val == check2)
			{ check2_bool = true; }
			else if( minimum_val == check3)
			{ check3_bool = true; }
			else if( minimum_val == check4)
			{ check4_bool = true; }
			else if( minimum_val == check5)
			{ check5_bool = true; }
			else if( minimum_val == check6)
			{ check6_bool = true; }
			else if( minimum_val == check7)
			{ check7_bool = true; }
			else if( minimum_val == check8)
			{ check8_bool = true; }
			else
			{ check9_bool = true; }

			// Consumes the press so this branch does not pick again on the next frame while the
			// count is still 1.
			switch_button_bool = false;
		}

		// Second press. Exactly one selected flag is true here (the pick from press 1), so the
		// block for that index runs and picks the nearest of the other nine. The block that runs
		// clears switch_button_bool, and that keeps later blocks in the same frame from picking as
		// well.
		if (switch_button_count == 2) 
		{
			// *********************************************** 0
			if( check0_bool == true && switch_button_bool == true)
			{
				// Player 0 was picked first, so its distance is left out of the Min. For example,
				// check0 = 1, check1 = 4, check2 = 3, check3 = 8 and the rest larger give 3, so
				// player 2 is picked second.
				minimum_val = Mathf.Min( check1, check2, check3, check4, check5, check6, check7, check8, check9);
			
				// The chain tests players 1 to 8 in order and falls back to player 9. Leaving
				// player 0 out of the chain keeps its smaller distance from being chosen a second
				// time.
				if(minimum_val == check1)
				{ check1_bool = true; }
				else if(minimum_val == check2)
				{ check2_bool = true; }
				else if(minimum_val == check3)
				{ check3_bool = true; }
				else if(minimum_val == check4)
				{ check4_bool = true; }
				else if(minimum_val == check5)
				{ check5_bool = true; }
				else if(minimum_val == check6)
				{ check6_bool = true; }
				else if(minimum_val == check7)
				{ check7_bool = true; }
				else if(minimum_val == check8)
				{ check8_bool = true; }
				else
				{ check9_bool = true; }
			
				// Clearing the pending press here means the count 2 state does nothing on later
				// frames until the third press.
				switch_button_bool = false;
			}
		
			// *********************************************** 1
			if( check1_bool == true && switch_button_bool == true)
			{
				// Player 1 was picked first and is left out. For example, with check0 = 4, check2
				// = 4 and the rest larger, Min is 4 and the chain picks player 0 over player 2,
				// because player 0 is tested first.
				minimum_val = Mathf.Min( check0, check2, check3, check4, check5, check6, check7, check8, check9);
			
				if(minimum_val == check0)
				{ check0_bool = true; }
				else if(minimum_val == check2)
				{ check2_bool = true; }
				else if(minimum_val == check3)
				{ check3_bool = true; }
				else if(minimum_val == check4)
				{ check4_bool = true; }
				else if(minimum_val == check5)
				{ check5_bool = true; }
				else if(minimum_val == check6)
				{ check6_bool = true; }
				else if(minimum_val == check7)
				{ check7_bool = true; }
				else if(minimum_val == check8)
				{ check8_bool = true; }
				else
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			// *********************************************** 2
			if( check2_bool == true && switch_button_bool == true)
			{
				// For example, with check2 = 1 as the first pick, check0 = 5, check1 = 2 and the
				// rest 6 or more, Min gives 2 and player 1 is picked second.
				minimum_val = Mathf.Min( check0, check1, check3, check4, check5, check6, check7, check8, check9);
			
				if(minimum_val == check0)
				{ check0_bool = true; }
				else if(minimum_val == check1)
				{ check1_bool = true; }
				else if(minimum_val == check3)
				{ check3_bool = true; }
				else if(minimum_val == check4)
				{ check4_bool = true; }
				else if(minimum_val == check5)
				{ check5_bool = true; }
				else if(minimum_val == check6)
				{ check6_bool = true; }
				else if(minimum_val == check7)
				{ check7_bool = true; }
				else if(minimum_val == check8)
				{ check8_bool = true; }
				else
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			// *********************************************** 3
			if( check3_bool == true && switch_button_bool == true)
			{
				// For example, with check3 = 0.5 as the first pick, check4 = 1.5 and all others
				// above 2, Min yields 1.5 and the chain reaches player 4 after testing players 0,
				// 1 and 2.
				minimum_val = Mathf.Min( check0, check1, check2, check4, check5, check6, check7, check8, check9);
			
				if(minimum_val == check0)
				{ check0_bool = true; }
				else if(minimum_val == check1)
				{ check1_bool = true; }
				else if(minimum_val == check2)
				{ check2_bool = true; }
				else if(minimum_val == check4)
				{ check4_bool = true; }
				else if(minimum_val == check5)
				{ check5_bool = true; }
				else if(minimum_val == check6)
				{ check6_bool = true; }
				else if(minimum_val == check7)
				{ check7_bool = true; }
				else if(minimum_val == check8)
				{ check8_bool = true; }
				else
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			// *********************************************** 4
			if( check4_bool == true && switch_button_bool == true)
			{
				// Player 4's own distance is absent from both the Min and the chain, which jumps
				// from player 3 to player 5. As the first pick it is the smallest value, so
				// including it would select player 4 again.
				minimum_val = Mathf.Min( check0, check1, check2, check3, check5, check6, check7, check8, check9);
			
				if(minimum_val == check0)
				{ check0_bool = true; }
				else if(minimum_val == check1)
				{ check1_bool = true; }
				else if(minimum_val == check2)
				{ check2_bool = true; }
				else if(minimum_val == check3)
				{ check3_bool = true; }
				else if(minimum_val == check5)
				{ check5_bool = true; }
				else if(minimum_val == check6)
				{ check6_bool = true; }
				else if(minimum_val == check7)
				{ check7_bool = true; }
				else if(minimum_val == check8)
				{ check8_bool = true; }
				else
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			// *********************************************** 5
			if( check5_bool == true && switch_button_bool == true)
			{
				// For example, with check5 = 2 as the first pick, check9 = 3 and all others 10,
				// Min is 3, no earlier test matches, and the else branch picks player 9.
				minimum_val = Mathf.Min( check0, check1, check2, check3, check4, check6, check7, check8, check9);
			
				if(minimum_val == check0)
				{ check0_bool = true; }
				else if(minimum_val == check1)
				{ check1_bool = true; }
				else if(minimum_val == check2)
				{ check2_bool = true; }
				else if(minimum_val == check3)
				{ check3_bool = true; }
				else if(minimum_val == check4)
				{ check4_bool = true; }
				else if(minimum_val == check6)
				{ check6_bool = true; }
				else if(minimum_val == check7)
				{ check7_bool = true; }
				else if(minimum_val == check8)
				{ check8_bool = true; }
				else
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			// *********************************************** 6
			if( check6_bool == true && switch_button_bool == true)
			{
				// Player 6 is excluded. For example, with check6 = 0 first, check7 = 1 and check0
				// = 1, the tie at 1 goes to player 0 because it is tested before player 7.
				minimum_val = Mathf.Min( check0, check1, check2, check3, check4, check5, check7, check8, check9);
			
				if(minimum_val == check0)
				{ check0_bool = true; }
				else if(minimum_val == check1)
				{ check1_bool = true; }
				else if(minimum_val == check2)
				{ check2_bool = true; }
				else if(minimum_val == check3)
				{ check3_bool = true; }
				else if(minimum_val == check4)
				{ check4_bool = true; }
				else if(minimum_val == check5)
				{ check5_bool = true; }
				else if(minimum_val == check7)
				{ check7_bool = true; }
				else if(minimum_val == check8)
				{ check8_bool = true; }
				else
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			// *********************************************** 7
			if( check7_bool == true && switch_button_bool == true)
			{
				// Player 7 is excluded, so the chain goes from player 6 to player 8. For example,
				// check8 = 2 with everything else except check7 above 2 gives player 8.
				minimum_val = Mathf.Min( check0, check1, check2, check3, check4, check5, check6, check8, check9);
			
				if(minimum_val == check0)
				{ check0_bool = true; }
				else if(minimum_val == check1)
				{ check1_bool = true; }
				else if(minimum_val == check2)
				{ check2_bool = true; }
				else if(minimum_val == check3)
				{ check3_bool = true; }
				else if(minimum_val == check4)
				{ check4_bool = true; }
				else if(minimum_val == check5)
				{ check5_bool = true; }
				else if(minimum_val == check6)
				{ check6_bool = true; }
				else if(minimum_val == check8)
				{ check8_bool = true; }
				else
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			// *********************************************** 8
			if( check8_bool == true && switch_button_bool == true)
			{
				// Player 8 is excluded, so the chain goes from player 7 straight to the else
				// branch for player 9.
				minimum_val = Mathf.Min( check0, check1, check2, check3, check4, check5, check6, check7, check9);
			
				if(minimum_val == check0)
				{ check0_bool = true; }
				else if(minimum_val == check1)
				{ check1_bool = true; }
				else if(minimum_val == check2)
				{ check2_bool = true; }
				else if(minimum_val == check3)
				{ check3_bool = true; }
				else if(minimum_val == check4)
				{ check4_bool = true; }
				else if(minimum_val == check5)
				{ check5_bool = true; }
				else if(minimum_val == check6)
				{ check6_bool = true; }
				else if(minimum_val == check7)
				{ check7_bool = true; }
				else
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			// *********************************************** 9
			if( check9_bool == true && switch_button_bool == true)
			{
				// With player 9 excluded, the fallback moves to player 8. For example, check8 = 2
				// with players 0 to 7 all at 5 gives Min 2, and the else branch picks player 8.
				minimum_val = Mathf.Min( check0, check1, check2, check3, check4, check5, check6, check7, check8);
			
				if(minimum_val == check0)
				{ check0_bool = true; }
				else if(minimum_val == check1)
				{ check1_bool = true; }
				else if(minimum_val == check2)
				{ check2_bool = true; }
				else if(minimum_val == check3)
				{ check3_bool = true; }
				else if(minimum_val == check4)
				{ check4_bool = true; }
				else if(minimum_val == check5)
				{ check5_bool = true; }
				else if(minimum_val == check6)
				{ check6_bool = true; }
				else if(minimum_val == check7)
				{ check7_bool = true; }
				else
				{ check8_bool = true; }
			
				// Each count 2 block consumes the press the same way, which leaves the count at 2
				// with two players selected until the next press.
				switch_button_bool = false;
			}
		}

		// Third press. Two selected flags are true, so the blocks here are keyed by pairs of
		// indices. The same pair is listed under both of its members' headings, and only the first
		// matching block in source order runs, because it clears switch_button_bool. Each block
		// takes the Min over the eight unpicked players.
		if (switch_button_count == 3) 
		{
			// *********************************************** 0 position
			if (check0_bool == true && check1_bool == true && switch_button_bool == true) 
			{
				// For example, with players 0 and 1 already picked, check2 = 7, check3 = 5 and
				// check4 to check9 at 9 or more, the minimum is 5 and player 3 is picked third.
				minimum_val = Mathf.Min (check2, check3, check4, check5, check6, check7, check8, check9);
			
				if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else if (minimum_val == check8) 
				{ check8_bool = true; } 
				else 
				{ check9_bool = true; }
			
				// After this, three flags are true and the count 3 state waits for the next press,
				// which moves the count to 4.
				switch_button_bool = false;
			}
		
			if (check0_bool == true && check2_bool == true && switch_button_bool == true) 
			{
				// Only this pair block logs when it is entered, and its chain also logs "check 4"
				// when player 4 wins. These messages therefore appear only for picks that include
				// players 0 and 2.
				print ("check0 check2");

				// For example, with players 0 and 2 picked, check1 = 9, check3 = 9 and check4 = 1,
				// Min is 1; the log shows "check 4" before player 4 is marked.
				minimum_val = Mathf.Min (check1, check3, check4, check5, check6, check7, check8, check9);
			
				if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check4) 
				{ print("check 4"); check4_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else if (minimum_val == check8) 
				{ check8_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check0_bool == true && check3_bool == true && switch_button_bool == true) 
			{
				// For example, with players 0 and 3 picked, check1 = 8, check2 = 6 and the rest 7
				// or more, Min is 6 and player 2 is picked.
				minimum_val = Mathf.Min (check1, check2, check4, check5, check6, check7, check8, check9);
			
				if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else if (minimum_val == check8) 
				{ check8_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check0_bool == true && check4_bool == true && switch_button_bool == true) 
			{
				// Players 0 and 4 are out. For example, check3 = 2 and check5 = 2 as the lowest
				// remaining values gives player 3, because it is tested first.
				minimum_val = Mathf.Min (check1, check2, check3, check5, check6, check7, check8, check9);
			
				if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else if (minimum_val == check8) 
				{ check8_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check0_bool == true && check5_bool == true && switch_button_bool == true) 
			{
				// Players 0 and 5 are out. Equal distances among the rest resolve to the lowest
				// index: with check6 = check7 = 2 as the minimum, player 6 is picked.
				minimum_val = Mathf.Min (check1, check2, check3, check4, check6, check7, check8, check9);
			
				if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else if (minimum_val == check8) 
				{ check8_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check0_bool == true && check6_bool == true && switch_button_bool == true) 
			{
				// Players 0 and 6 are out. For example, check9 = 1 with the others at 4 gives Min
				// 1, no test up to player 8 matches, and the else branch picks player 9.
				minimum_val = Mathf.Min (check1, check2, check3, check4, check5, check7, check8, check9);
			
				if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else if (minimum_val == check8) 
				{ check8_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check0_bool == true && check7_bool == true && switch_button_bool == true) 
			{
				// Players 0 and 7 are out, so the chain skips from player 6 to player 8 before the
				// fallback to player 9.
				minimum_val = Mathf.Min (check1, check2, check3, check4, check5, check6, check8, check9);
			
				if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check8) 
				{ check8_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check0_bool == true && check8_bool == true && switch_button_bool == true) 
			{
				// Players 0 and 8 are out, so the chain ends at player 7 and the else branch
				// covers player 9.
				minimum_val = Mathf.Min (check1, check2, check3, check4, check5, check6, check7, check9);
			
				if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check0_bool == true && check9_bool == true && switch_button_bool == true) 
			{
				// With players 0 and 9 out, the chain ends at player 8 as the fallback. For
				// example, check8 = 0.1 with the rest at 1 gives player 8.
				minimum_val = Mathf.Min (check1, check2, check3, check4, check5, check6, check7, check8);
			
				if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else 
				{ check8_bool = true; }
			
				switch_button_bool = false;
			}
		
		
			// *********************************************** 1 position
			if (check1_bool == true && check0_bool == true && switch_button_bool == true) 
			{
				// The pair of players 1 and 0 takes the Min over the same eight players as the
				// pair of players 0 and 1 above, so it yields the same third pick for the same
				// distances.
				minimum_val = Mathf.Min (check2, check3, check4, check5, check6, check7, check8, check9);
			
				if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else if (minimum_val == check8) 
				{ check8_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check1_bool == true && check2_bool == true && switch_button_bool == true) 
			{
				// For example, with players 1 and 2 picked, check0 = 3 and check3 to check9 all at
				// 4, Min is 3 and player 0 is picked.
				minimum_val = Mathf.Min (check0, check3, check4, check5, check6, check7, check8, check9);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else if (minimum_val == check8) 
				{ check8_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check1_bool == true && check3_bool == true && switch_button_bool == true) 
			{
				// Trace: check3 = 1, check1 = 2, check0 = 4, check2 = 7, the rest 9 or more. Press
				// 1 picks player 3 and press 2 picks player 1. Here, the Min over players 0, 2 and
				// 4 to 9 gives 4, so player 0 is picked third.
				minimum_val = Mathf.Min (check0, check2, check4, check5, check6, check7, check8, check9);

				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else if (minimum_val == check8) 
				{ check8_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check1_bool == true && check4_bool == true && switch_button_bool == true) 
			{
				// Players 1 and 4 are out. For example, check0 = check2 = 5 as the lowest
				// remaining gives player 0 through the tie rule.
				minimum_val = Mathf.Min (check0, check2, check3, check5, check6, check7, check8, check9);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else if (minimum_val == check8) 
				{ check8_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check1_bool == true && check5_bool == true && switch_button_bool == true) 
			{
				// Players 1 and 5 are out. For example, check6 = 0.75 below every other remaining
				// value gives player 6 after players 0, 2, 3 and 4 fail to match.
				minimum_val = Mathf.Min (check0, check2, check3, check4, check6, check7, check8, check9);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else if (minimum_val == check8) 
				{ check8_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check1_bool == true && check6_bool == true && switch_button_bool == true) 
			{
				// Players 1 and 6 are out, so the chain jumps from player 5 to player 7. Player 9
				// is still the fallback.
				minimum_val = Mathf.Min (check0, check2, check3, check4, check5, check7, check8, check9);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else if (minimum_val == check8) 
				{ check8_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check1_bool == true && check7_bool == true && switch_button_bool == true) 
			{
				// Players 1 and 7 are out. For example, check8 = 3 with the others at 6 gives Min
				// 3 and picks player 8.
				minimum_val = Mathf.Min (check0, check2, check3, check4, check5, check6, check8, check9);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check8) 
				{ check8_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check1_bool == true && check8_bool == true && switch_button_bool == true) 
			{
				// Players 1 and 8 are out, so after player 7 the else branch selects player 9.
				minimum_val = Mathf.Min (check0, check2, check3, check4, check5, check6, check7, check9);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check1_bool == true && check9_bool == true && switch_button_bool == true) 
			{
				// With players 1 and 9 out, player 8 becomes the fallback. A minimum held only by
				// player 8 reaches the else branch.
				minimum_val = Mathf.Min (check0, check2, check3, check4, check5, check6, check7, check8);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else 
				{ check8_bool = true; }
			
				switch_button_bool = false;
			}
		
		
			// *********************************************** 2 position
			if (check2_bool == true && check0_bool == true && switch_button_bool == true) 
			{
				// This pair takes the Min over the same eight players as the pair of players 0 and
				// 2, so with the same distances it produces the same third pick.
				minimum_val = Mathf.Min (check1, check3, check4, check5, check6, check7, check8, check9);
			
				if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else if (minimum_val == check8) 
				{ check8_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check2_bool == true && check1_bool == true && switch_button_bool == true) 
			{
				// This pair covers the same eight players as the pair of players 1 and 2 earlier,
				// with player 0 tested first.
				minimum_val = Mathf.Min (check0, check3, check4, check5, check6, check7, check8, check9);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else if (minimum_val == check8) 
				{ check8_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check2_bool == true && check3_bool == true && switch_button_bool == true) 
			{
				// Players 2 and 3 are out. For example, check4 = 1.2 against check0 = 1.3 gives
				// Min 1.2, and the chain passes players 0 and 1 to pick player 4.
				minimum_val = Mathf.Min (check0, check1, check4, check5, check6, check7, check8, check9);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else if (minimum_val == check8) 
				{ check8_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check2_bool == true && check4_bool == true && switch_button_bool == true) 
			{
				// Players 2 and 4 are out, so the chain tests players 0, 1, 3 and 5 to 8, then
				// falls back to player 9.
				minimum_val = Mathf.Min (check0, check1, check3, check5, check6, check7, check8, check9);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else if (minimum_val == check8) 
				{ check8_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check2_bool == true && check5_bool == true && switch_button_bool == true) 
			{
				// Players 2 and 5 are out. For example, check1 = 2 with every other remaining
				// value at 3 picks player 1.
				minimum_val = Mathf.Min (check0, check1, check3, check4, check6, check7, check8, check9);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else if (minimum_val == check8) 
				{ check8_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check2_bool == true && check6_bool == true && switch_button_bool == true) 
			{
				// Players 2 and 6 are out. For example, a tie at 4 between players 7 and 9 goes to
				// player 7, which is tested before the fallback.
				minimum_val = Mathf.Min (check0, check1, check3, check4, check5, check7, check8, check9);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else if (minimum_val == check8) 
				{ check8_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check2_bool == true && check7_bool == true && switch_button_bool == true) 
			{
				// Players 2 and 7 are out. For example, check8 = 1 with the rest at 2 gives player
				// 8.
				minimum_val = Mathf.Min (check0, check1, check3, check4, check5, check6, check8, check9);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check8) 
				{ check8_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check2_bool == true && check8_bool == true && switch_button_bool == true) 
			{
				// Players 2 and 8 are out, so the chain goes from player 7 to the else branch for
				// player 9.
				minimum_val = Mathf.Min (check0, check1, check3, check4, check5, check6, check7, check9);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check2_bool == true && check9_bool == true && switch_button_bool == true) 
			{
				// Players 2 and 9 are out, so player 8 is the fallback. For example, check8 = 0.5
				// with the rest at 1 picks player 8.
				minimum_val = Mathf.Min (check0, check1, check3, check4, check5, check6, check7, check8);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else 
				{ check8_bool = true; }
			
				switch_button_bool = false;
			}
		
			// *********************************************** 3 position
			if (check3_bool == true && check0_bool == true && switch_button_bool == true) 
			{
				// The pair of players 3 and 0 uses the same eight remaining players as the pair of
				// players 0 and 3, so it yields the same third pick.
				minimum_val = Mathf.Min (check1, check2, check4, check5, check6, check7, check8, check9);
			
				if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else if (minimum_val == check8) 
				{ check8_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check3_bool == true && check1_bool == true && switch_button_bool == true) 
			{
				minimum_val = Mathf.Min (check0, check2, check4, check5, check6, check7, check8, check9);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else if (minimum_val == check8) 
				{ check8_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check3_bool == true && check2_bool == true && switch_button_bool == true) 
			{
				// This pair takes the Min over the same set as the pair of players 2 and 3, so the
				// result matches that block for the same distances.
				minimum_val = Mathf.Min (check0, check1, check4, check5, check6, check7, check8, check9);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else if (minimum_val == check8) 
				{ check8_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check3_bool == true && check4_bool == true && switch_button_bool == true) 
			{
				// Players 3 and 4 are out. For example, check0 = check5 = 2 as the lowest
				// remaining values gives player 0, since it is tested first.
				minimum_val = Mathf.Min (check0, check1, check2, check5, check6, check7, check8, check9);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else if (minimum_val == check8) 
				{ check8_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check3_bool == true && check5_bool == true && switch_button_bool == true) 
			{
				// Players 3 and 5 are out. For example, check6 = 1 with players 0, 1, 2 and 4
				// higher picks player 6.
				minimum_val = Mathf.Min (check0, check1, check2, check4, check6, check7, check8, check9);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else if (minimum_val == check8) 
				{ check8_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check3_bool == true && check6_bool == true && switch_button_bool == true) 
			{
				// Players 3 and 6 are out, so the chain runs 0, 1, 2, 4, 5, 7, 8, then the else
				// branch for player 9.
				minimum_val = Mathf.Min (check0, check1, check2, check4, check5, check7, check8, check9);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else if (minimum_val == check8) 
				{ check8_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check3_bool == true && check7_bool == true && switch_button_bool == true) 
			{
				// Players 3 and 7 are out. For example, check9 = 2 with the others at 5 reaches
				// the else branch and picks player 9.
				minimum_val = Mathf.Min (check0, check1, check2, check4, check5, check6, check8, check9);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check8) 
				{ check8_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check3_bool == true && check8_bool == true && switch_button_bool == true) 
			{
				// Players 3 and 8 are out. Player 9 is the fallback after the test for player 7.
				minimum_val = Mathf.Min (check0, check1, check2, check4, check5, check6, check7, check9);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check3_bool == true && check9_bool == true && switch_button_bool == true) 
			{
				// With players 3 and 9 out, player 8 is the fallback. For example, check8 = 1 with
				// the rest at 3 picks player 8.
				minimum_val = Mathf.Min (check0, check1, check2, check4, check5, check6, check7, check8);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else 
				{ check8_bool = true; }
			
				switch_button_bool = false;
			}
		
			// *********************************************** 4 position
			if (check4_bool == true && check0_bool == true && switch_button_bool == true) 
			{
				// This pair covers the same eight players as the pair of players 0 and 4, with the
				// chain starting at player 1.
				minimum_val = Mathf.Min (check1, check2, check3, check5, check6, check7, check8, check9);
			
				if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else if (minimum_val == check8) 
				{ check8_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check4_bool == true && check1_bool == true && switch_button_bool == true) 
			{
				minimum_val = Mathf.Min (check0, check2, check3, check5, check6, check7, check8, check9);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else if (minimum_val == check8) 
				{ check8_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check4_bool == true && check2_bool == true && switch_button_bool == true) 
			{
				minimum_val = Mathf.Min (check0, check1, check3, check5, check6, check7, check8, check9);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else if (minimum_val == check8) 
				{ check8_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check4_bool == true && check3_bool == true && switch_button_bool == true) 
			{
				// This pair uses the same eight players as the pair of players 3 and 4, so the
				// same distances give the same pick.
				minimum_val = Mathf.Min (check0, check1, check2, check5, check6, check7, check8, check9);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else if (minimum_val == check8) 
				{ check8_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check4_bool == true && check5_bool == true && switch_button_bool == true) 
			{
				// Players 4 and 5 are out. For example, check3 = 2, check6 = 2 and the rest higher
				// give player 3, because the lower index wins the tie.
				minimum_val = Mathf.Min (check0, check1, check2, check3, check6, check7, check8, check9);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else if (minimum_val == check8) 
				{ check8_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check4_bool == true && check6_bool == true && switch_button_bool == true) 
			{
				// Players 4 and 6 are out. For example, check5 = 0.2 as the unique minimum picks
				// player 5.
				minimum_val = Mathf.Min (check0, check1, check2, check3, check5, check7, check8, check9);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else if (minimum_val == check8) 
				{ check8_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check4_bool == true && check7_bool == true && switch_button_bool == true) 
			{
				// Players 4 and 7 are out, so the chain passes from player 6 to player 8 and then
				// falls back to player 9.
				minimum_val = Mathf.Min (check0, check1, check2, check3, check5, check6, check8, check9);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check8) 
				{ check8_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check4_bool == true && check8_bool == true && switch_button_bool == true) 
			{
				// Players 4 and 8 are out. For example, check9 = 1 with the rest at 2 picks player
				// 9 through the else branch.
				minimum_val = Mathf.Min (check0, check1, check2, check3, check5, check6, check7, check9);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check4_bool == true && check9_bool == true && switch_button_bool == true) 
			{
				// With players 4 and 9 out, the fallback is player 8. For example, check8 = 3 with
				// the rest at 4 picks player 8.
				minimum_val = Mathf.Min (check0, check1, check2, check3, check5, check6, check7, check8);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else 
				{ check8_bool = true; }
			
				switch_button_bool = false;
			}
		
			// *********************************************** 5 position
			if (check5_bool == true && check0_bool == true && switch_button_bool == true) 
			{
				// This pair covers the same eight players as the pair of players 0 and 5, so it
				// yields the same third pick for the same distances.
				minimum_val = Mathf.Min (check1, check2, check3, check4, check6, check7, check8, check9);
			
				if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else if (minimum_val == check8) 
				{ check8_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check5_bool == true && check1_bool == true && switch_button_bool == true) 
			{
				minimum_val = Mathf.Min (check0, check2, check3, check4, check6, check7, check8, check9);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else if (minimum_val == check8) 
				{ check8_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check5_bool == true && check2_bool == true && switch_button_bool == true) 
			{
				minimum_val = Mathf.Min (check0, check1, check3, check4, check6, check7, check8, check9);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else if (minimum_val == check8) 
				{ check8_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check5_bool == true && check3_bool == true && switch_button_bool == true) 
			{
				minimum_val = Mathf.Min (check0, check1, check2, check4, check6, check7, check8, check9);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else if (minimum_val == check8) 
				{ check8_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check5_bool == true && check4_bool == true && switch_button_bool == true) 
			{
				// This pair uses the same remaining players as the pair of players 4 and 5.
				minimum_val = Mathf.Min (check0, check1, check2, check3, check6, check7, check8, check9);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else if (minimum_val == check8) 
				{ check8_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check5_bool == true && check6_bool == true && switch_button_bool == true) 
			{
				// Players 5 and 6 are out. For example, check7 = 1.5 with players 0 to 4 above 2
				// picks player 7.
				minimum_val = Mathf.Min (check0, check1, check2, check3, check4, check7, check8, check9);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else if (minimum_val == check8) 
				{ check8_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check5_bool == true && check7_bool == true && switch_button_bool == true) 
			{
				// Players 5 and 7 are out. For example, a tie at 1 between players 6 and 8 goes to
				// player 6.
				minimum_val = Mathf.Min (check0, check1, check2, check3, check4, check6, check8, check9);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check8) 
				{ check8_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check5_bool == true && check8_bool == true && switch_button_bool == true) 
			{
				// Players 5 and 8 are out, so player 9 is the fallback after the test for player
				// 7.
				minimum_val = Mathf.Min (check0, check1, check2, check3, check4, check6, check7, check9);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check5_bool == true && check9_bool == true && switch_button_bool == true) 
			{
				// Players 5 and 9 are out, so player 8 is the fallback. For example, check8 = 0
				// with the rest positive picks player 8.
				minimum_val = Mathf.Min (check0, check1, check2, check3, check4, check6, check7, check8);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else 
				{ check8_bool = true; }
			
				switch_button_bool = false;
			}
		
			// *********************************************** 6 position
			if (check6_bool == true && check0_bool == true && switch_button_bool == true) 
			{
				// This pair takes the Min over the same eight players as the pair of players 0 and
				// 6.
				minimum_val = Mathf.Min (check1, check2, check3, check4, check5, check7, check8, check9);
			
				if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else if (minimum_val == check8) 
				{ check8_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check6_bool == true && check1_bool == true && switch_button_bool == true) 
			{
				minimum_val = Mathf.Min (check0, check2, check3, check4, check5, check7, check8, check9);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else if (minimum_val == check8) 
				{ check8_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check6_bool == true && check2_bool == true && switch_button_bool == true) 
			{
				minimum_val = Mathf.Min (check0, check1, check3, check4, check5, check7, check8, check9);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else if (minimum_val == check8) 
				{ check8_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check6_bool == true && check3_bool == true && switch_button_bool == true) 
			{
				minimum_val = Mathf.Min (check0, check1, check2, check4, check5, check7, check8, check9);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else if (minimum_val == check8) 
				{ check8_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check6_bool == true && check4_bool == true && switch_button_bool == true) 
			{
				minimum_val = Mathf.Min (check0, check1, check2, check3, check5, check7, check8, check9);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else if (minimum_val == check8) 
				{ check8_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check6_bool == true && check5_bool == true && switch_button_bool == true) 
			{
				// This pair covers the same set as the pair of players 5 and 6, so it returns the
				// same pick for the same distances.
				minimum_val = Mathf.Min (check0, check1, check2, check3, check4, check7, check8, check9);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else if (minimum_val == check8) 
				{ check8_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check6_bool == true && check7_bool == true && switch_button_bool == true) 
			{
				// Players 6 and 7 are out. For example, check8 = 2 and check9 = 2 tie as the
				// minimum; player 8 is picked because the else branch for player 9 is reached only
				// when player 8 does not match.
				minimum_val = Mathf.Min (check0, check1, check2, check3, check4, check5, check8, check9);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check8) 
				{ check8_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check6_bool == true && check8_bool == true && switch_button_bool == true) 
			{
				// Players 6 and 8 are out. For example, check7 = 1 with the rest at 3 picks player
				// 7.
				minimum_val = Mathf.Min (check0, check1, check2, check3, check4, check5, check7, check9);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check6_bool == true && check9_bool == true && switch_button_bool == true) 
			{
				// Players 6 and 9 are out, so player 8 is the fallback after the test for player
				// 7.
				minimum_val = Mathf.Min (check0, check1, check2, check3, check4, check5, check7, check8);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else 
				{ check8_bool = true; }
			
				switch_button_bool = false;
			}
		
			// *********************************************** 7 position
			if (check7_bool == true && check0_bool == true && switch_button_bool == true) 
			{
				// This pair covers the same eight players as the pair of players 0 and 7, starting
				// the chain at player 1.
				minimum_val = Mathf.Min (check1, check2, check3, check4, check5, check6, check8, check9);
			
				if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check8) 
				{ check8_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check7_bool == true && check1_bool == true && switch_button_bool == true) 
			{
				minimum_val = Mathf.Min (check0, check2, check3, check4, check5, check6, check8, check9);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check8) 
				{ check8_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check7_bool == true && check2_bool == true && switch_button_bool == true) 
			{
				minimum_val = Mathf.Min (check0, check1, check3, check4, check5, check6, check8, check9);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check8) 
				{ check8_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check7_bool == true && check3_bool == true && switch_button_bool == true) 
			{
				minimum_val = Mathf.Min (check0, check1, check2, check4, check5, check6, check8, check9);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check8) 
				{ check8_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check7_bool == true && check4_bool == true && switch_button_bool == true) 
			{
				minimum_val = Mathf.Min (check0, check1, check2, check3, check5, check6, check8, check9);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check8) 
				{ check8_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check7_bool == true && check5_bool == true && switch_button_bool == true) 
			{
				minimum_val = Mathf.Min (check0, check1, check2, check3, check4, check6, check8, check9);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check8) 
				{ check8_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check7_bool == true && check6_bool == true && switch_button_bool == true) 
			{
				// This pair uses the same set as the pair of players 6 and 7.
				minimum_val = Mathf.Min (check0, check1, check2, check3, check4, check5, check8, check9);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check8) 
				{ check8_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check7_bool == true && check8_bool == true && switch_button_bool == true) 
			{
				// Players 7 and 8 are out, so the chain goes from player 6 to the else branch for
				// player 9. For example, check9 = 1 with the rest at 2 picks player 9.
				minimum_val = Mathf.Min (check0, check1, check2, check3, check4, check5, check6, check9);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check7_bool == true && check9_bool == true && switch_button_bool == true) 
			{
				// Players 7 and 9 are out, so player 8 is the fallback. For example, check8 = 2
				// with the rest at 4 picks player 8.
				minimum_val = Mathf.Min (check0, check1, check2, check3, check4, check5, check6, check8);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else 
				{ check8_bool = true; }
			
				switch_button_bool = false;
			}
		
			// *********************************************** 8 position
			if (check8_bool == true && check0_bool == true && switch_button_bool == true) 
			{
				// This pair covers the same eight players as the pair of players 0 and 8, with
				// player 9 as the fallback.
				minimum_val = Mathf.Min (check1, check2, check3, check4, check5, check6, check7, check9);
			
				if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check8_bool == true && check1_bool == true && switch_button_bool == true) 
			{
				minimum_val = Mathf.Min (check0, check2, check3, check4, check5, check6, check7, check9);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check8_bool == true && check2_bool == true && switch_button_bool == true) 
			{
				minimum_val = Mathf.Min (check0, check1, check3, check4, check5, check6, check7, check9);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check8_bool == true && check3_bool == true && switch_button_bool == true) 
			{
				minimum_val = Mathf.Min (check0, check1, check2, check4, check5, check6, check7, check9);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check8_bool == true && check4_bool == true && switch_button_bool == true) 
			{
				minimum_val = Mathf.Min (check0, check1, check2, check3, check5, check6, check7, check9);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check8_bool == true && check5_bool == true && switch_button_bool == true) 
			{
				minimum_val = Mathf.Min (check0, check1, check2, check3, check4, check6, check7, check9);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check8_bool == true && check6_bool == true && switch_button_bool == true) 
			{
				minimum_val = Mathf.Min (check0, check1, check2, check3, check4, check5, check7, check9);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check8_bool == true && check7_bool == true && switch_button_bool == true) 
			{
				// This pair uses the same remaining set as the pair of players 7 and 8, ending in
				// player 9.
				minimum_val = Mathf.Min (check0, check1, check2, check3, check4, check5, check6, check9);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else 
				{ check9_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check8_bool == true && check9_bool == true && switch_button_bool == true) 
			{
				// Both top indices are out, so the Min covers players 0 to 7 and the fallback
				// becomes player 7. For example, check7 = 1 with players 0 to 6 at 3 picks player
				// 7.
				minimum_val = Mathf.Min (check0, check1, check2, check3, check4, check5, check6, check7);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else 
				{ check7_bool = true; }
			
				switch_button_bool = false;
			}
		
			// *********************************************** 9 position
			if (check9_bool == true && check0_bool == true && switch_button_bool == true) 
			{
				// For the pair of players 9 and 0, the Min covers players 1 to 8, and player 8 is
				// the fallback.
				minimum_val = Mathf.Min (check1, check2, check3, check4, check5, check6, check7, check8);
			
				if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else 
				{ check8_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check9_bool == true && check1_bool == true && switch_button_bool == true) 
			{
				// The remaining players are 0 and 2 to 8, with the same set and order as the pair
				// of players 1 and 9.
				minimum_val = Mathf.Min (check0, check2, check3, check4, check5, check6, check7, check8);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else 
				{ check8_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check9_bool == true && check2_bool == true && switch_button_bool == true) 
			{
				minimum_val = Mathf.Min (check0, check1, check3, check4, check5, check6, check7, check8);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else 
				{ check8_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check9_bool == true && check3_bool == true && switch_button_bool == true) 
			{
				minimum_val = Mathf.Min (check0, check1, check2, check4, check5, check6, check7, check8);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else 
				{ check8_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check9_bool == true && check4_bool == true && switch_button_bool == true) 
			{
				// The remaining players are 0 to 3 and 5 to 8, matching the pair of players 4 and
				// 9.
				minimum_val = Mathf.Min (check0, check1, check2, check3, check5, check6, check7, check8);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else 
				{ check8_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check9_bool == true && check5_bool == true && switch_button_bool == true) 
			{
				minimum_val = Mathf.Min (check0, check1, check2, check3, check4, check6, check7, check8);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else 
				{ check8_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check9_bool == true && check6_bool == true && switch_button_bool == true) 
			{
				minimum_val = Mathf.Min (check0, check1, check2, check3, check4, check5, check7, check8);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check7) 
				{ check7_bool = true; } 
				else 
				{ check8_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check9_bool == true && check7_bool == true && switch_button_bool == true) 
			{
				// The remaining players are 0 to 6 and 8, matching the pair of players 7 and 9,
				// with player 8 as the fallback.
				minimum_val = Mathf.Min (check0, check1, check2, check3, check4, check5, check6, check8);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else 
				{ check8_bool = true; }
			
				switch_button_bool = false;
			}
		
			if (check9_bool == true && check8_bool == true && switch_button_bool == true) 
			{
				// The remaining players are 0 to 7, matching the pair of players 8 and 9, so
				// player 7 is the fallback.
				minimum_val = Mathf.Min (check0, check1, check2, check3, check4, check5, check6, check7);
			
				if (minimum_val == check0) 
				{ check0_bool = true; } 
				else if (minimum_val == check1) 
				{ check1_bool = true; } 
				else if (minimum_val == check2) 
				{ check2_bool = true; } 
				else if (minimum_val == check3) 
				{ check3_bool = true; } 
				else if (minimum_val == check4) 
				{ check4_bool = true; } 
				else if (minimum_val == check5) 
				{ check5_bool = true; } 
				else if (minimum_val == check6) 
				{ check6_bool = true; } 
				else 
				{ check7_bool = true; }
			
				// As in every selection branch, clearing the pending press leaves the count 3
				// state idle on later frames. The next press moves the count to 4, where no branch
				// picks.
				switch_button_bool = false;
			}
		}

	}

	/// <summary>
	/// IMGUI calls this for every GUI event, but GUI.Button returns true only for the event that
	/// completes a click. The press logic here therefore runs once per click, and the pick itself
	/// waits for the next Update.
	/// </summary>
	void OnGUI()
	{

		// GUI.Button is evaluated before the count test, so the button is drawn on every pass. Its
		// rectangle starts at 30% of the screen width and half the height, and it is a tenth of
		// each dimension in size; on a 1920 by 1080 screen that gives x 576, y 540, 192 by 108.
		if( GUI.Button(new Rect(Screen.width*0.30f,Screen.height*0.5f, Screen.width*0.1f, Screen.height*0.1f),"Switch") && switch_button_count < 10)
		{
			// Raises the pending press, which the selection branch for the new count in Update
			// consumes.
			switch_button_bool = true;

			// Presses 1 to 4 step the count. For example, a press at count 3 moves it to 4, where
			// Update has no branch, so the fourth press selects nothing.
			if( switch_button_count < 4)
			{ switch_button_count += 1; }
			else
			{ 
				// Fifth press: the count returns to 0 and every pick is dropped, so the sixth
				// press again picks the nearest player. The pending flag stays raised, but count 0
				// has no branch to act on it.
				switch_button_count = 0;

				// Re-arms the guards so that players picked in the next cycle are reported again.
				shah0 = true;
				shah1 = true;
				shah2 = true;
				shah3 = true;
				shah4 = true;
				shah5 = true;
				shah6 = true;
				shah7 = true;
				shah8 = true;
				shah9 = true;

				// Clearing every selected flag is required because the count 2 and count 3
				// branches choose their block by which flags are true. check9_bool is static, so
				// this also clears it for other instances.
				check0_bool = false;
				check1_bool = false;
				check2_bool = false;
				check3_bool = false;
				check4_bool = false;
				check5_bool = false;
				check6_bool = false;
				check7_bool = false;
				check8_bool = false;
				check9_bool = false;
			}

			// Logs the new count, so a full cycle of five presses prints 1, 2, 3, 4, 0.
			print(switch_button_count);
		}
	}

}
