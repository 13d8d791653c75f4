/*
 * Drives the main menu (scene 1) by clicking fixed screen points, then checks drawn styles and
 * labels, saved settings, static menu fields, the captured output and the loaded scene. The tests
 * cover the sound setting, the exit dialog, store and flag buttons, the friendly and career set-up
 * screens, and the career draw. Friendly and Career open the set-up screens; on every set-up page
 * the arrows sit at Left or Right on height Arrow, and Next and Back move between pages. Team
 * numbers 1 to 8 are used throughout to index Teams, whether read from ply_team_select, Badge or
 * Slots.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests : Play
{
	/// <summary>
	/// Index 0 is blank so that Teams[n] is team number n.
	/// </summary>
	static readonly string[] Teams = { "", "Barca Demons", "Madrid Angles", "Manchester Devils", "West London Blues", "Milan Galaxy", "Munich Knights", "Paris Giants", "Los Angles Tigers" };
	const float Right = 850, Left = 170, Arrow = 290;

	void Tap(float x, float y, int times = 1)
	{
		for (int i = 0; i < times; i++) Click(x, y);
	}

	void Next() { Click(910, 560); }

	void Back() { Click(90, 550); }

	void Friendly()
	{
		Click(500, 280);
		Click(350, 280);
	}

	void Career()
	{
		Click(500, 280);
		Click(650, 280);
	}

	static GuiItem Button(string style)
	{
		return Host.Drawn.FirstOrDefault(i => i.kind == "button" && i.style != null && i.style.name == style);
	}

	static int Badge()
	{
		Host.Frame();
		// Runs a frame, then reads the style of the button drawn at x 410. It drops the ten
		// characters of "main menu " and subtracts 19, so "main menu 27" gives team 8.
		return int.Parse(Host.Drawn.First(i => i.kind == "button" && Math.Abs(i.rect.x - 410) < 1).style.name.Substring(10)) - 19;
	}

	static int[] Slots()
	{
		// Index 0 is a placeholder, so slots[t] is the draw slot of team t in Teams order.
		return new[] { 0, check_rand.barca_int, check_rand.madrid_int, check_rand.manchester_int, check_rand.west_london_int, check_rand.milan_int, check_rand.munich_int, check_rand.paris_int, check_rand.los_angels_int };
	}

	[Fact]
	public void MainMenuShowsItsButtonsLogsAnalyticsAndShowsTheMenuAd()
	{
		Load(1);
		foreach (int style in new[] { 1, 2, 3, 34, 35 })
			Assert.True(Shows("main menu " + style), "style " + style);
		Assert.Contains("[analytics] session started", Out);
		Assert.Contains("[analytics] screen: Main Menu", Out);
		Assert.Contains("[admob] interstitial shown", Out);
		Assert.Equal(0, PlayerPrefs.GetInt("Pause"));
	}

	[Fact]
	public void SoundSettingIsSavedAndSurvivesARestart()
	{
		// The temporary file is deleted at once, so the settings file starts out absent.
		string file = Path.GetTempFileName();
		File.Delete(file);
		Host.UsePrefsFile(file);
		Load(1);
		Click(200, 280);
		Assert.True(Shows("main menu 30"));
		Click(710, 310);
		Assert.Equal("false", PlayerPrefs.GetString("sound"));
		Assert.Equal(0f, AudioListener.volume);
		Click(710, 310);
		Assert.Equal("true", PlayerPrefs.GetString("sound"));
		Assert.Equal(1f, AudioListener.volume);
		// The third click leaves sound off. After the reset and the reload of the same file, the
		// settings page shows style 31 instead of 30, which was drawn while sound was on.
		Click(710, 310);
		Host.Reset();
		Host.UsePrefsFile(file);
		Load(1);
		Click(200, 280);
		Host.Frame();
		Assert.True(Shows("main menu 31"));
		Assert.False(Shows("main menu 30"));
		Back();
		Host.Frame();
		Assert.True(Shows("main menu 1"));
		File.Delete(file);
	}

	[Fact]
	public void EscapeOpensTheExitDialogWhereNoReturnsAndYesQuits()
	{
		Load(1);
		Key(KeyCode.Escape);
		Assert.True(Shows("main menu 32") && Shows("main menu 33"));
		Assert.False(Shows("main menu 1"));
		// In the exit dialog, (700, 340) is No and (300, 340) is Yes.
		Click(700, 340);
		Host.Frame();
		Assert.True(Shows("main menu 1"));
		Assert.False(Host.QuitRequested);
		Key(KeyCode.Escape);
		Click(300, 340);
		Assert.True(Host.QuitRequested);
		Assert.Contains("[app] quit", Out);
	}

	[Fact]
	public void MoreAppsOpensTheStoreAndLeaderboardAndAchievementRaiseTheirFlags()
	{
		Load(1);
		Assert.False(menu.leaderboard_bool || menu.achievement_bool);
		Click(800, 280);
		Assert.Contains("[app] open url https://play.google.com/", Out);
		Click(50, 550);
		Assert.True(menu.leaderboard_bool);
		Click(950, 550);
		Assert.True(menu.achievement_bool);
	}

	[Fact]
	public void FriendlySetUpStoresTheChoicesAndLoadsTheIntro()
	{
		Load(1);
		Friendly();
		Click(Right, Arrow);
		Next();
		Click(Right, Arrow);
		Next();
		Click(Right, Arrow);
		Host.Frame();
		// The labels at x 440, 460 and 490 show the half length digit by digit and the seconds; at
		// 10 minutes the 440 label is not drawn at all.
		Assert.Equal(new[] { "0", "4", " : 00" }, new[] { Label(440), Label(460), Label(490) });
		// (890, 560) starts the match from the last set-up page, saves the choices and loads the
		// intro.
		Click(890, 560);
		Assert.Contains("[scene] loaded 2", Out);
		Assert.Equal("Manchester Devils", PlayerPrefs.GetString("ply_team"));
		Assert.Equal("Milan Galaxy", PlayerPrefs.GetString("OOP_team"));
		Assert.Equal(4, PlayerPrefs.GetInt("half_minute"));
		Assert.Equal("true", PlayerPrefs.GetString("friendly_mode_select"));
		Assert.Equal(1, PlayerPrefs.GetInt("Load"));
	}

	// Friendly own-team arrows skip the opponent and keep 1..8; career arrows do not skip.
	[Fact]
	public void OwnTeamArrowsSkipTheOpponentInFriendlyOnly()
	{
		Load(1);
		Friendly();
		Click(Right, Arrow);
		Click(Right, Arrow);
		// Two presses give 5 because the friendly arrows step over the opponent's number. The
		// selection stays at 1 or 8 at either end.
		Assert.Equal(5, menu.ply_team_select);
		Click(Left, Arrow);
		Assert.Equal(3, menu.ply_team_select);
		Tap(Left, Arrow, 3);
		Assert.Equal(1, menu.ply_team_select);
		Tap(Right, Arrow, 7);
		Assert.Equal(8, menu.ply_team_select);
		Next();
		Tap(Left, Arrow, 3);
		// The selection survives Back and a return to the set-up screen, so each step below starts
		// from where the last one ended.
		Back();
		Friendly();
		Tap(Left, Arrow, 7);
		Assert.Equal(2, menu.ply_team_select);
		Next();
		Tap(Right, Arrow, 7);
		Assert.Equal(8, Badge());
		Back();
		Friendly();
		Tap(Right, Arrow, 6);
		Assert.Equal(7, menu.ply_team_select);
		Back();
		// In career mode there is no opponent to skip, so the arrows move one team per press and
		// still stop at 1 and 8.
		Career();
		Click(Right, Arrow);
		Assert.Equal(8, menu.ply_team_select);
		Tap(Left, Arrow, 8);
		Assert.Equal(1, menu.ply_team_select);
	}

	// Opponent arrows skip the player's team, keep 1..8, and stay put at the edges next to it.
	[Fact]
	public void OpponentArrowsSkipThePlayersTeam()
	{
		Load(1);
		Friendly();
		Next();
		Tap(Left, Arrow, 2);
		Assert.Equal(1, Badge());
		// The opponent does not go below 1; the next Right press jumps from 1 to 3, stepping over
		// the player's team 2.
		Click(Left, Arrow);
		Assert.Equal(1, Badge());
		Click(Right, Arrow);
		Assert.Equal(3, Badge());
		Tap(Right, Arrow, 6);
		Assert.Equal(8, Badge());
		Back();
		Friendly();
		Click(Left, Arrow);
		Next();
		Tap(Left, Arrow, 7);
		Assert.Equal(2, Badge());
		Back();
		Friendly();
		Tap(Right, Arrow, 6);
		Assert.Equal(8, menu.ply_team_select);
		Next();
		Tap(Right, Arrow, 6);
		Assert.Equal(7, Badge());
		// A career pick equal to the opponent: the friendly opponent still differs.
		Back();
		Career();
		Click(Left, Arrow);
		Assert.Equal(7, menu.ply_team_select);
		Back();
		Friendly();
		Next();
		// Even when a career pick equals the last opponent, the friendly opponent page shows a
		// different team.
		Assert.NotEqual(menu.ply_team_select, Badge());
	}

	[Fact]
	public void HalfLengthStepsOneToFourThenTenAndBack()
	{
		Load(1);
		Friendly();
		Next();
		Next();
		Tap(Right, Arrow, 3);
		Host.Frame();
		Assert.Equal(10, PlayerPrefs.GetInt("half_minute"));
		Assert.Equal("10", Label(460));
		Assert.Null(Label(440));
		Click(Left, Arrow);
		Assert.Equal(4, PlayerPrefs.GetInt("half_minute"));
		Tap(Left, Arrow, 4);
		Assert.Equal(1, PlayerPrefs.GetInt("half_minute"));
		Click(Right, Arrow);
		Assert.Equal(2, PlayerPrefs.GetInt("half_minute"));
	}

	[Fact]
	public void CareerDrawPicksSevenOtherTeamsAndShowsThePlayerBottomRight()
	{
		Load(1);
		Career();
		Click(Right, Arrow);
		Next();
		Until(() => check_rand.draw_bool);
		// The seven other teams are saved under these keys. Draw slot 6 is saved as OP_team, so
		// there is no other_team_6.
		string[] drawn = new[] { "OOP_team", "other_team_1", "other_team_2", "other_team_3", "other_team_4", "other_team_5", "other_team_7" }.Select(PlayerPrefs.GetString).ToArray();
		Assert.Equal(7, drawn.Distinct().Count());
		// Teams[3] is the team picked with one Right press above, so it may not appear among the
		// drawn teams.
		Assert.All(drawn, name => Assert.Contains(name, Teams.Skip(1).Where(t => t != Teams[3])));
		foreach (string key in new[] { "second_team1", "second_team2", "second_team3", "third1" })
			Assert.Contains(PlayerPrefs.GetString(key), Teams.Skip(1));
		foreach (string key in new[] { "second_team1_int", "second_team2_int", "second_team_int", "third_oop" })
			Assert.InRange(PlayerPrefs.GetInt(key), 1, 8);
		GuiItem name = Button("main menu 14"), badge = Button("main menu 22");
		// Bottom right is checked through the rectangles of the name and badge buttons.
		Assert.InRange(name.rect.x, 555, 585);
		Assert.Equal(449.4f, name.rect.y, 0.1f);
		Assert.Equal(760f, badge.rect.x, 0.1f);
		Assert.Equal(414f, badge.rect.y, 0.1f);
		Next();
		Click(890, 560);
		Assert.Contains("[scene] loaded 2", Out);
	}

	// 48 draws in one visit (each player team six times, back and again): slots and next-round pairs agree.
	[Fact]
	public void DrawSlotsAndNextRoundPairsAreConsistent()
	{
		Load(1);
		Career();
		for (int draw = 0; draw < 48; draw++)
		{
			// The player team cycles through 1 to 8, six times each over 48 draws.
			int player = draw % 8 + 1;
			// Seven Left presses always reach team 1, because the career arrows stop there. player
			// - 1 Right presses then reach the player team, because career arrows never skip.
			Tap(Left, Arrow, 7);
			Tap(Right, Arrow, player - 1);
			Next();
			Host.Frame();
			Until(() => check_rand.draw_bool, 2000);
			int[] slots = Slots();
			Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 7, 8 }, slots.Skip(1).OrderBy(s => s));
			// The player always takes slot 8, and the other seven teams take slots 1 to 7 once
			// each.
			Assert.Equal(8, slots[player]);
			for (int t = 1; t <= 8; t++)
				if (t != player)
					Assert.Equal(Teams[t], PlayerPrefs.GetString(slots[t] == 6 ? "OOP_team" : "other_team_" + slots[t]));
			// Each second-round value is the smaller of the two team values compared here.
			Assert.Equal(Math.Min(check_rand.team1, check_rand.team3), PlayerPrefs.GetInt("second_team1_int"));
			Assert.Equal(Math.Min(check_rand.team2, check_rand.team4), PlayerPrefs.GetInt("second_team2_int"));
			Assert.Equal(Math.Min(check_rand.team5, check_rand.team7), PlayerPrefs.GetInt("second_team_int"));
			Assert.Equal(Teams[PlayerPrefs.GetInt("second_team_int")], PlayerPrefs.GetString("second_team3"));
			Back();
			Career();
		}
	}

	// Team 8 must be able to land in draw slot 1 (stage one once drew only 1..7).
	[Fact]
	public void LosAngelesCanBeDrawnIntoSlotOne()
	{
		bool found = false;
		for (int draw = 0; draw < 200 && !found; draw++)
		{
			// Each attempt starts from a reset engine and draws with the default team.
			Host.Reset();
			Load(1);
			Career();
			Next();
			Until(() => check_rand.draw_bool, 2000);
			found = check_rand.los_angels_int == 1;
		}
		Assert.True(found, "team 8 never drawn into slot 1");
		// The loop stops on the draw that put team 8 in slot 1, so that draw must also name it
		// under other_team_1.
		Assert.Equal(Teams[8], PlayerPrefs.GetString("other_team_1"));
	}
}
