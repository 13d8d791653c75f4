/*
 * Exercises the intro (scene 2), the match (scene 3) and the touch test (scene 6) through the Play
 * harness. Each test writes saved settings with Prefs, loads a scene, then steps frames, clicks
 * screen points or presses keys. It then checks the drawn GUI styles and labels, static flags on
 * the game scripts and the captured output. Prefs must run before Load so the scene reads the
 * teams, half length and mode. Score, Switch, Nearest and FullTime each pair one input with the
 * frames it needs before its effect can be asserted.
 */
using System;
using UnityEngine;
using Xunit;

public class MatchTests : Play
{
	/// <summary>
	/// Looks the sphere up on every access instead of caching it, so the helpers keep working
	/// across the several Load calls one test makes.
	/// </summary>
	static Transform Ball { get { return Host.FindAny("Sphere").transform; } }

	static void Prefs(bool career = false)
	{
		PlayerPrefs.SetString("ply_team", "Milan Galaxy");
		PlayerPrefs.SetString("OOP_team", "Paris Giants");
		// One game minute per half; ClockFollowsTheMatch relies on this when it expects half time
		// just after 3590 frames.
		PlayerPrefs.SetInt("half_minute", 1);
		// The modes are stored as the strings "true" and "false", not as bools, and exactly one of
		// the two is "true".
		PlayerPrefs.SetString("friendly_mode_select", career ? "false" : "true");
		PlayerPrefs.SetString("career_mode_select", career ? "true" : "false");
		PlayerPrefs.SetString("final_match", "false");
	}

	static bool Active(string name) { return Host.FindAny(name).activeSelf; }

	/// <summary>
	/// Checks that the given lines occur in the output in this order, with other lines allowed
	/// between them.
	/// </summary>
	void InOrder(params string[] lines)
	{
		// Each search starts just past the previous hit; Array.IndexOf gives -1 when a line is
		// absent, which makes at zero and fails the assert. For example, if "1" is found at index
		// 4, the search for the next line starts at 5.
		string[] all = Out.Split('\n');
		int at = 0;
		foreach (string line in lines)
		{
			at = Array.IndexOf(all, line, at) + 1;
			Assert.True(at > 0, "missing in order: " + line);
		}
	}

	/// <summary>
	/// A positive z puts the ball in the goal that scores for the home side (label 380, ply_goals),
	/// and a negative z in the other goal. After one frame the ball goes back to the centre for one
	/// more frame.
	/// </summary>
	void Score(float z)
	{
		Ball.position = new Vector3(0, 1, z);
		Host.Frame();
		Ball.position = new Vector3(0, 0, 0);
		Host.Frame();
	}

	void Switch()
	{
		// Click already runs one frame, so each press takes three frames in all.
		Click(350, 330);
		Host.Frames(2);
	}

	/// <summary>Puts a home player nearest the ball and nudges the ball so the distances republish.</summary>
	void Nearest(string player)
	{
		Host.FindAny(player).transform.position = new Vector3(0, 0, -1);
		Ball.position = new Vector3(0, 0, 0.1f);
		// With the ball at z 0.1 and the player at z -1, this player is 1.1 away, which the switch
		// tests expect to see printed.
		Host.Frames(3);
	}

	/// <summary>
	/// Jumps the clock just short of 45 and waits for half time, then presses continue at (350,
	/// 460). It then jumps just short of 90 and waits for the clock to stop at exactly 90, so the
	/// result depends only on the goals scored before.
	/// </summary>
	void FullTime()
	{
		timeee.calc_time = 44.99f;
		Until(() => timeee.half_time_bool1, 5);
		Click(350, 460);
		timeee.calc_time = 89.99f;
		Until(() => timeee.calc_time == 90, 5);
	}

	// After a career win (player_win "true"); with no win yet the intro keeps the default kits.
	[Fact]
	public void IntroPlaysToTheMatch()
	{
		Prefs(true);
		PlayerPrefs.SetString("player_win", "true");
		Load(2);
		// The four blasts appear one after another, so once the fourth is on the first three must
		// be on too, and no player is shown yet.
		Until(() => Active("blast4"), 1000);
		Assert.True(Active("blast1") && Active("blast2") && Active("blast3"));
		Assert.False(Active("Player_Calvo_0"));
		Until(() => Active("Player_Calvo_0"), 300);
		Assert.True(Active("OponentPlayer_9") && Active("GoalKeeper_ply") && Active("referee_1") && Active("referee_3"));
		Animation home = Host.FindAny("Player_Calvo_0").GetComponent<Animation>();
		Host.Frame();
		Assert.Equal("corriendo", home.playing);
		Until(() => home.playing == "entrada", 300);
		Assert.Equal("reposo", Host.FindAny("OponentPlayer_0").GetComponent<Animation>().playing);
		// Milan Galaxy and Paris Giants map to these shirt textures; the kits are checked again
		// after the match scene loads and one frame runs.
		Assert.Equal("Ac_Milan", Shirt("Player_Calvo_0"));
		Assert.Equal("paris_saint_german", Shirt("OponentPlayer_0"));
		Until(() => Application.loadedLevel == 3, 1500);
		Assert.Contains("[scene] loaded 3", Out);
		Host.Frame();
		Assert.Equal("Ac_Milan", Shirt("Player_Calvo_0"));
		Assert.Equal("paris_saint_german", Shirt("OponentPlayer_0"));
	}

	[Fact]
	public void IntroSkipButtonLoadsTheMatch()
	{
		Prefs();
		Load(2);
		// The skip button loads the match within the click's own frame, with no further frames.
		Click(900, 55);
		Assert.Contains("[scene] loaded 3", Out);
	}

	[Fact]
	public void MatchShowsScoreboardAndCountsGoals()
	{
		Prefs();
		Load(3);
		Assert.Contains("kick off ply", Out);
		Assert.Equal(1f, Time.timeScale);
		Assert.True(Shows("Gameplay 7") && Shows("Gameplay 9"));
		// The labels are found by x position: 483 is the clock, 380 the home score and 605 the
		// away score.
		Assert.Equal(new[] { "00", "0", "0" }, new[] { Label(483), Label(380), Label(605) });
		Score(50);
		Assert.Equal(new[] { "1", "0" }, new[] { Label(380), Label(605) });
		Score(-50);
		Assert.Equal(new[] { "1", "1" }, new[] { Label(380), Label(605) });
		Assert.Equal(1, PlayerPrefs.GetInt("ply_goals"));
		Assert.Equal(1, PlayerPrefs.GetInt("oop_goals"));
	}

	// Half-time once at 45 after half_minute of game time, full time at 90, no progress while paused, flags per match.
	[Fact]
	public void ClockFollowsTheMatch()
	{
		Prefs();
		Load(3);
		// After 3590 frames half time has not started, and it starts within the next 20 frames,
		// with the clock held at exactly 45.
		Host.Frames(3590);
		Assert.False(timeee.half_time_bool1);
		Until(() => timeee.half_time_bool1, 20);
		Assert.Equal(45f, timeee.calc_time);
		// Loading the menu clears the half-time flag, so the flag does not carry over into the
		// next match.
		Load(1);
		Assert.False(timeee.half_time_bool1);
		Prefs();
		Load(3);
		timeee.calc_time = 44.99f;
		Until(() => timeee.half_time_bool1, 5);
		Click(350, 460);
		// Six hundred frames after continuing, the clock reads between 52 and 53.
		Host.Frames(600);
		Assert.False(timeee.half_time_bool1);
		Assert.InRange(timeee.calc_time, 52f, 53f);
		// Escape pauses the match, and the clock must not move over the 100 paused frames.
		Key(KeyCode.Escape);
		float paused = timeee.calc_time;
		Host.Frames(100);
		Assert.Equal(paused, timeee.calc_time);
		Click(520, 460);
		timeee.calc_time = 89.99f;
		Host.Frames(5);
		Assert.True(timeee.finish_game);
		Assert.Equal(90f, timeee.calc_time);
		// Reloading the match clears both end flags and restarts the clock near zero.
		Load(3);
		Assert.False(timeee.finish_game || timeee.half_time_bool1);
		Assert.True(timeee.calc_time < 1);
	}

	// Each goal scores for its side and raises that side's camera flag; other colliders do not score.
	[Fact]
	public void GoalRaisesTheScoringSidesCameraFlag()
	{
		Prefs();
		Load(3);
		Host.Frame();
		// The first frame after loading runs before the ball is moved into the home side's goal.
		Ball.position = new Vector3(0, 1, 50);
		Host.Frame();
		Assert.True(Goal_Script.once_ply_Cam && !Goal_Script.once_oop_Cam);
		// A goal at the other end sets the opponent's flag and clears the home flag, so at most
		// one flag is up.
		Ball.position = new Vector3(0, 1, -50);
		Host.Frame();
		Assert.True(Goal_Script.once_oop_Cam && !Goal_Script.once_ply_Cam);
		// Moving the goal_oop object itself into the goal area must not score, so both counts stay
		// at 1.
		Host.FindAny("goal_oop").transform.position = new Vector3(0, 1, 50);
		Host.Frame();
		Assert.Equal(1, PlayerPrefs.GetInt("ply_goals"));
		Assert.Equal(1, PlayerPrefs.GetInt("oop_goals"));
	}

	// Distances publish at the first reading and after the ball moves, so idle frames keep the switch count.
	[Fact]
	public void DistancesRepublishOnlyWhenTheBallMoves()
	{
		Prefs();
		Load(3);
		Host.Frame();
		// Trace of the expected output: the first two presses print 1 and 2 with the first
		// distances (5, then 10). The 30 idle frames publish nothing, so the third press continues
		// with 3 and 13. Moving the ball republishes, and the fourth press restarts at 1 with the
		// new distance 3.
		Assert.Equal(5f, Player_Script.check33);
		Switch();
		Switch();
		Host.Frames(30);
		Switch();
		Ball.position = new Vector3(0, 0, -4);
		Host.Frames(3);
		Switch();
		InOrder("1", "check 3 == 5", "2", "check 7 == 10", "3", "check 0 == 13", "1", "check 3 == 3");
	}

	[Fact]
	public void PauseAndResume()
	{
		Prefs();
		Load(3);
		// The pause button sets the Pause setting to 1 and stops time; Escape leaves the pause
		// panel up, and (520, 460) resumes.
		Click(30, 65);
		Assert.True(Shows("Gameplay 15"));
		Assert.Equal(1, PlayerPrefs.GetInt("Pause"));
		Assert.Equal(0f, Time.timeScale);
		Key(KeyCode.Escape);
		Assert.True(Shows("Gameplay 15"));
		Assert.Equal(0f, Time.timeScale);
		Click(520, 460);
		Host.Frame();
		Assert.False(Shows("Gameplay 15"));
		Assert.True(Shows("Gameplay 17"));
		Assert.Equal(1f, Time.timeScale);
	}

	[Fact]
	public void PauseRestartAndMenu()
	{
		Prefs();
		Load(3);
		Click(30, 65);
		// Restart from the pause panel returns to the intro (scene 2) with normal time. Escape
		// also opens the panel, whose (250, 460) button leads to the menu.
		Click(800, 460);
		Assert.Equal(2, Application.loadedLevel);
		Assert.Equal(1f, Time.timeScale);
		Load(3);
		Key(KeyCode.Escape);
		Click(250, 460);
		Assert.Equal(1, Application.loadedLevel);
	}

	[Fact]
	public void HalfTimeContinueKicksOffForTheOpponent()
	{
		Prefs();
		Load(3);
		// Reaches half time at the real clock rate rather than by setting calc_time.
		Until(() => timeee.half_time_bool1, 4000);
		Assert.True(Shows("Gameplay 12") && Shows("Gameplay 13"));
		Assert.Equal(1, PlayerPrefs.GetInt("GameOver"));
		Assert.Equal(0f, Time.timeScale);
		// The ball is moved away from the centre first, so the assert below shows that continuing
		// resets it to the origin for the opponent's kick-off.
		Ball.position = new Vector3(5, 0, 5);
		Click(350, 460);
		Host.Frame();
		Assert.Equal("(0.0, 0.0, 0.0)", Ball.position.ToString());
		Assert.Equal(1f, Time.timeScale);
		Assert.Contains("kick off oop", Out);
		Assert.True(InGameState_Script.kickoff_OOP_bool && !InGameState_Script.kickoff_player_bool);
		Assert.False(Shows("Gameplay 12"));
		Load(3);
		timeee.calc_time = 44.99f;
		Until(() => timeee.half_time_bool1, 5);
		// On the half-time panel, (700, 460) leads to the menu instead.
		Click(700, 460);
		Assert.Equal(1, Application.loadedLevel);
	}

	[Fact]
	public void FullTimeRoutesByResult()
	{
		Prefs();
		Load(3);
		FullTime();
		// A friendly 0-0 shows the level-clear panel and stays in scene 3.
		Assert.True(Shows("Gameplay 18") && Shows("Gameplay 16") && !Shows("Gameplay 24"));
		Assert.Equal(1, PlayerPrefs.GetInt("LevelClear"));
		Assert.Equal(3, Application.loadedLevel);
		// The career settings from here stay saved across the following loads in this test. A
		// career draw shows style 24, and a career win counts in total_win and loads scene 4.
		Prefs(true);
		Load(3);
		FullTime();
		Assert.True(Shows("Gameplay 24") && !Shows("Gameplay 18"));
		Load(3);
		Score(50);
		FullTime();
		Assert.Equal(1, PlayerPrefs.GetInt("total_win"));
		Assert.Equal("true", PlayerPrefs.GetString("player_win"));
		Assert.Equal(4, Application.loadedLevel);
		// A win in the final loads scene 5 instead; a later loss sets player_win to "false", keeps
		// total_win and still loads scene 4.
		PlayerPrefs.SetString("final_match", "true");
		Load(3);
		Score(50);
		FullTime();
		Assert.Equal(2, PlayerPrefs.GetInt("total_win"));
		Assert.Equal(5, Application.loadedLevel);
		PlayerPrefs.SetString("final_match", "false");
		Load(3);
		Score(-50);
		FullTime();
		Assert.Equal("false", PlayerPrefs.GetString("player_win"));
		Assert.Equal(2, PlayerPrefs.GetInt("total_win"));
		Assert.Equal(4, Application.loadedLevel);
	}

	[Fact]
	public void GoalCameraRunsReturnsAndRestartsOnGoal()
	{
		Prefs();
		Load(3);
		Transform cam = Host.FindAny("ply_cam").transform;
		// Ninety frames after loading, the home goal camera sits on its target with both effects
		// shown. After return_bool is set, the effects go off and the camera moves more than 10
		// units away.
		Host.Frames(90);
		Assert.True(Active("ply_effect") && Active("ply_effect2"));
		Assert.True(Vector3.Distance(cam.position, Host.FindAny("ply_cam_target").transform.position) < 0.01f);
		Until(() => ply_cam_script.return_bool, 600);
		Assert.False(Active("ply_effect") || Active("ply_effect2"));
		Host.Frames(30);
		Assert.True(ply_cam_script.return_bool);
		Assert.True(Vector3.Distance(cam.position, Host.FindAny("ply_cam_target").transform.position) > 10);
		// A goal must print the marker exactly once more and restart the camera run.
		int before = Count("OOOOOONCCCCEEEE");
		Ball.position = new Vector3(0, 1, 50);
		Host.Frames(2);
		Assert.False(ply_cam_script.return_bool);
		Assert.True(Active("ply_effect"));
		Assert.Equal(before + 1, Count("OOOOOONCCCCEEEE"));
	}

	[Fact]
	public void SwitchStepsThroughNearestPlayers()
	{
		Prefs();
		Load(3);
		Host.Frame();
		for (int i = 0; i < 5; i++) Switch();
		// Five presses step through players 1 to 4 and then back to 0.
		InOrder("1", "check 3 == 5", "2", "check 7 == 10", "3", "check 0 == 13", "4", "0");
		Key(KeyCode.E);
		// The E key prints "5" after a "0" and sets check3_bool, and the switch button is drawn at
		// this exact rectangle.
		InOrder("0", "5");
		Assert.True(new_check_switch.check3_bool);
		Assert.Equal("(x:650, y:54, width:70, height:42)", Host.FindAny("switch button").GetComponent<GUITexture>().pixelInset.ToString());
	}

	[Fact]
	public void SwitchReportsPlayerOneAlone()
	{
		Prefs();
		Load(3);
		Nearest("Player_Calvo_1");
		Switch();
		// The player placed by Nearest is reported with distance 1.1, and only the first-player
		// flag is raised.
		Assert.Contains("check 1 == 1.1", Out);
		Assert.True(switch_player.once_1st_bool);
		Assert.False(switch_player.once_2nd_bool);
	}

	[Fact]
	public void SwitchReportsPlayerFour()
	{
		Prefs();
		Load(3);
		Nearest("Player_Calvo_4");
		Switch();
		Assert.Contains("check 4 == 1.1", Out);
		Assert.True(switch_player.once_4th_bool);
	}

	// Player 0 is reported again after the fifth press and after a distance refresh.
	[Fact]
	public void SwitchReportsPlayerZeroInEveryCycle()
	{
		Prefs();
		Load(3);
		Nearest("Player_Calvo_0");
		Switch();
		Switch();
		Assert.True(switch_player.once_3rd_bool && !switch_player.once_0_bool);
		for (int i = 0; i < 4; i++) Switch();
		// Six presses report player 0 twice. After a small ball move republishes the distances,
		// the next press reports it a third time.
		Assert.Equal(2, Count("check 0 == "));
		Ball.position = new Vector3(0, 0, 0.2f);
		Host.Frames(3);
		Switch();
		Assert.Equal(3, Count("check 0 == "));
	}

	[Fact]
	public void SprintFollowsKeyAndTouches()
	{
		Prefs();
		Load(3);
		// Q sprints only while it is held.
		Host.Down(KeyCode.Q);
		Host.Frame();
		Assert.True(sprint.sprint_bool);
		Host.Up(KeyCode.Q);
		Host.Frame();
		Assert.False(sprint.sprint_bool);
		// A touch at (680, 40) sprints only for the frame in which it lands. A touch elsewhere
		// keeps nothing going once the sprint touch is gone.
		Host.Touch(680, 40);
		Host.Frame();
		Assert.True(sprint.sprint_bool);
		Host.Frame();
		Assert.False(sprint.sprint_bool);
		Host.Touch(680, 40);
		Host.Touch(100, 100);
		Host.Frame();
		Assert.True(sprint.sprint_bool);
		Host.Touch(100, 100);
		Host.Frame();
		Assert.False(sprint.sprint_bool);
	}

	[Fact]
	public void TouchTestShowsTheTouch()
	{
		Load(6);
		// The scene draws "True" after loading and "False" two frames after the last touch. Each
		// touch's position is drawn as a label in its frame, and no error is printed.
		Assert.Contains(Host.Drawn, item => item.text == "True");
		Host.Touch(350, 200);
		Host.Frame();
		Assert.Contains(Host.Drawn, item => item.text == "(350.0, 200.0)");
		Host.Touch(120, 80);
		Host.Frame();
		Assert.Contains(Host.Drawn, item => item.text == "(120.0, 80.0)");
		Host.Frames(2);
		Assert.Contains(Host.Drawn, item => item.text == "False");
		Assert.DoesNotContain("[error]", Out);
	}
}
