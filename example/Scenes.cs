/*
 * The host's scene builders, playing the part of Unity's scene files: each builder makes the
 * GameObjects of one scene (names, tags, positions, components and inspector fields) as the game's
 * scripts expect them. Art and sound are blank placeholders that only carry a name.
 *
 * Layout (world units, y up): the field is centred on the origin, the home side ("ply") plays
 * from -z toward the goal at +z, the opponents ("oop") from +z. Cameras fly at y = 10 or higher,
 * players stand at y = 0, so camera and player colliders never meet.
 */
using System;
using UnityEngine;

public static class Scenes
{
	public static void RegisterAll()
	{
		Host.Register(1, BuildMenu);
		Host.Register(2, BuildIntro);
		Host.Register(3, BuildMatch);
		Host.Register(4, BuildMatchEnd);
		Host.Register(5, BuildFinal);
		Host.Register(6, BuildTouchTest);
	}

	// Placeholders and small helpers.

	static GameObject Obj(string name, float x, float y, float z, string tag = null)
	{
		GameObject go = new GameObject(name);
		if (tag != null) go.tag = tag;
		go.transform.position = new Vector3(x, y, z);
		return go;
	}

	static Texture Tex(string name) { return new Texture { name = name }; }

	static AudioClip Clip(string name) { return new AudioClip { name = name }; }

	static GUISkin Skin(string name, int styles)
	{
		GUISkin skin = new GUISkin { name = name, customStyles = new GUIStyle[styles] };
		for (int i = 0; i < styles; i++) skin.customStyles[i] = new GUIStyle { name = name + " " + i };
		return skin;
	}

	static BoxCollider Box(GameObject go, float size = 1)
	{
		BoxCollider box = go.AddComponent<BoxCollider>();
		box.size = new Vector3(size, size, size);
		return box;
	}

	/// <summary>An inspector field set by name, for the scripts with long runs of alike fields.</summary>
	static void Set(object script, string field, object value) { script.GetType().GetField(field).SetValue(script, value); }

	static GameObject MainCamera(float x, float y, float z)
	{
		GameObject cam = Obj("Main Camera", x, y, z, "MainCamera");
		cam.AddComponent<Camera>();
		cam.AddComponent<AudioSource>();
		return cam;
	}

	/// <summary>The in-match scoreboard and menus (scenes 2 to 5).</summary>
	static UI Hud()
	{
		GameObject go = Obj("UI", 0, 0, 0);
		go.AddComponent<AudioSource>();
		UI ui = go.AddComponent<UI>();
		ui.Gameplay = Skin("Gameplay", 30);
		ui.BG = Tex("BG");
		ui.click = Clip("click");
		return ui;
	}

	static GUITexture Button(string name, float x, float y, string texture)
	{
		GUITexture gt = Obj(name, x, y, 0).AddComponent<GUITexture>();
		gt.texture = Tex(texture);
		return gt;
	}

	// The 22 players: 0 the home keeper, 1..10 Player_Calvo_0..9 (tag "ply"), 11 the opponent
	// keeper, 12..21 OponentPlayer_0..9 (tag "oop"); each with its marker and the fields naming them.

	static string PlayerName(int i) { return i == 0 ? "GoalKeeper_ply" : i < 11 ? "Player_Calvo_" + (i - 1) : i == 11 ? "GoalKeeper" : "OponentPlayer_" + (i - 12); }
	static string MarkerName(int i) { return i == 0 ? "goal keeper_ply" : i < 11 ? "ply" + (i - 1) : i == 11 ? "goal keeper" : "oop" + (i - 12); }
	/// <summary>start_animation/start_animation1 field holding the player's marker.</summary>
	static string MarkerField(int i) { return i == 0 ? "ply_goal" : i < 11 ? "ply_" + (i - 1) : i == 11 ? "OOp_goal" : "OOp_" + (i - 12); }
	/// <summary>gamestart_camera field holding the player.</summary>
	static string CameraField(int i) { return i == 0 ? "goalkeeper" : i < 11 ? "ply_" + (i - 1) : i == 11 ? "goalkeeper_oop" : "OOp_" + (i - 12); }

	static readonly string[] TeamFields = { "barca", "madrid", "man_united", "chelsea", "Ac_Milan", "Baryn_munich", "paris_saint_german", "Los_Angels" };

	/// <summary>A player body: animation, shirt renderer and the shirt script with the eight team textures.</summary>
	static GameObject Player(int i, float x, float z, bool active = true, Type shirt = null)
	{
		GameObject go = Obj(PlayerName(i), x, 0, z, i < 11 ? "ply" : "oop");
		if (!active) go.SetActive(false);
		go.AddComponent<Animation>();
		go.AddComponent<Renderer>().material.mainTexture = Tex(i < 11 ? "home kit" : "away kit");
		Component s = go.AddComponent(shirt ?? typeof(shirt_change));
		foreach (string team in TeamFields) Set(s, team, Tex(team));
		return go;
	}

	/// <summary>
	/// Scenes 2 and 5: the players line up 5 apart across the field, each 9 units behind its marker
	/// (home at z -12 running to -3, opponents at 12 running to 3), so every run takes about 1.6 s
	/// at 5 u/s and no player crosses another's marker.
	/// </summary>
	static GameObject[] RunningPlayers(bool active, Type run, Type shirt)
	{
		Transform[] markers = new Transform[22];
		for (int i = 0; i < 22; i++)
		{
			GameObject m = Obj(MarkerName(i), -25 + 5 * (i % 11), 0, i < 11 ? -3 : 3);
			Box(m);
			markers[i] = m.transform;
		}
		GameObject[] players = new GameObject[22];
		for (int i = 0; i < 22; i++)
		{
			GameObject go = Player(i, -25 + 5 * (i % 11), i < 11 ? -12 : 12, active, shirt);
			Box(go);
			Component anim = go.AddComponent(run);
			for (int k = 0; k < 22; k++) Set(anim, MarkerField(k), markers[k]);
			players[i] = go;
		}
		return players;
	}

	// Scene 1: main menu.
	static void BuildMenu()
	{
		MainCamera(0, 1, -10);
		// Drawn first, so its full-screen background lies under the menu's buttons.
		Obj("check_rand", 0, 0, 0).AddComponent<check_rand>().BG = Tex("menu BG");

		GameObject go = Obj("menu", 0, 0, 0);
		go.AddComponent<AudioSource>();
		menu m = go.AddComponent<menu>();
		m.main_menu_skin = Skin("main menu", 37);
		m.click = Clip("click");
		m.setting = Tex("setting");
		m.exit_bg = Tex("exit_bg");
		m.dsdi = new Font { name = "dsdi" };

		Obj("GAv3", 0, 0, 0).AddComponent<GoogleAnalyticsV3>();
		Obj("AdmobAds", 0, 0, 0).AddComponent<AdmobAds>();
		InitializeSDK sdk = Obj("InitializeSDK", 0, 0, 0).AddComponent<InitializeSDK>();
		sdk.AdmobInter = "ca-app-pub-0000000000000000/1111111111";
		sdk.AdmobBanner = "ca-app-pub-0000000000000000/2222222222";

		GameObject db = Obj("DB", 0, 0, 0);
		db.AddComponent<DB>();
		dataFetchScript fetch = db.AddComponent<dataFetchScript>();
		fetch.Account = "demo";
		fetch.gameAbbrev = "soccer";
	}

	// Scene 2: intro.
	static void BuildIntro()
	{
		// The camera flies at y = 10 along axis-parallel legs. Each cube lies on a leg, so the
		// camera (1-unit box) stops 1 unit short of it, which is where the next leg starts:
		//   start (0,-60) -> 1st (0,-45), stop (0,-46); -> 2nd (15,-46), stop (14,-46);
		//   -> 3rd (14,-31), stop (14,-32); -> 4th (-1,-32), stop (0,-32); -> 5th (0,-17), stop (0,-18);
		//   15 s later at 7.5 u/s -> last cube (0,0), about 2.3 s.
		// Every leg leaves the cube it starts in and meets no other cube.
		GameObject cam = MainCamera(0, 10, -60);
		Box(cam);
		gamestart_camera gc = cam.AddComponent<gamestart_camera>();
		gc.blast_sound = Clip("blast");
		gc.high_arina = Clip("high arena");
		gc.cam_target1 = Obj("cam_target1", 0, 10, -30).transform;
		gc.cam_target2 = Obj("cam_target2", 30, 10, -46).transform;
		gc.cam_target3 = Obj("cam_target3", 14, 10, -16).transform;
		gc.cam_target4 = Obj("cam_target4", -16, 10, -32).transform;
		gc.cam_target5 = Obj("cam_target5", 0, 10, -2).transform;
		gc.cam_last_point = Obj("cam_last_point", 0, 10, 0).transform;
		Box(Obj("1st", 0, 10, -45));
		Box(Obj("2nd", 15, 10, -46));
		Box(Obj("3rd", 14, 10, -31));
		Box(Obj("4th", -1, 10, -32));
		Box(Obj("5th", 0, 10, -17));
		Box(Obj("last cube", 0, 10, 0));
		for (int b = 1; b <= 4; b++)
		{
			GameObject blast = Obj("blast" + b, -30 + 12 * b, 2, 30);
			blast.SetActive(false);
			Set(gc, "blast" + b, blast);
		}

		GameObject[] players = RunningPlayers(false, typeof(start_animation), typeof(shirt_change));
		for (int i = 0; i < 22; i++) Set(gc, CameraField(i), players[i]);
		float[] refX = { 0, -30, 30 };
		for (int r = 1; r <= 3; r++)
		{
			GameObject referee = Obj("referee_" + r, refX[r - 1], 0, r == 1 ? 0 : 20);
			referee.AddComponent<Animation>();
			referee.SetActive(false);
			Set(gc, "ref_" + r, referee);
		}
		Hud();
	}

	// Scene 3: the match.
	static void BuildMatch()
	{
		GameObject cam = MainCamera(0, 30, -60);
		InGameState_Script state = cam.AddComponent<InGameState_Script>();
		GameObject centre = Obj("center spot", 0, 0, 0);
		GameObject ball = Obj("Sphere", 0, 0, 0);
		ball.AddComponent<Sphere>();
		ball.AddComponent<SphereCollider>().radius = 0.5f;
		ball.AddComponent<Renderer>().material.mainTexture = Tex("ball");
		state.ball = ball.transform;
		state.center_point = centre.transform;

		Hud();
		GameObject manager = Obj("GameManager", 0, 0, 0);
		manager.AddComponent<timeee>();
		manager.AddComponent<switch_player>();
		manager.AddComponent<new_check_switch>();

		// The home side scores into the goal at +z, the opponents into the one at -z.
		GameObject goalPly = Obj("goal_ply", 0, 1, 50);
		goalPly.AddComponent<BoxCollider>().size = new Vector3(12, 4, 2);
		goalPly.AddComponent<Goal_Script>().ply_scores_bool = true;
		GameObject goalOop = Obj("goal_oop", 0, 1, -50);
		goalOop.AddComponent<BoxCollider>().size = new Vector3(12, 4, 2);
		goalOop.AddComponent<Goal_Script>().ply_scores_bool = false;

		// Home field players at distinct distances from the ball (3-4-5 style triangles):
		// Player_Calvo_3 5, _7 10, _0 13, _5 15, _9 17, _1 20, _6 25, _2 29, _8 30, _4 35.
		float[,] home = { { -5, -12 }, { 12, -16 }, { 20, -21 }, { -3, -4 }, { 0, -35 }, { 9, -12 }, { -7, -24 }, { 6, -8 }, { -18, -24 }, { -8, -15 } };
		Player(0, 0, -46);
		for (int k = 0; k < 10; k++)
			Player(k + 1, home[k, 0], home[k, 1]).AddComponent<Player_Script>().ball = ball.transform;
		Player(11, 0, 46);
		for (int k = 0; k < 10; k++) Player(k + 12, -home[k, 0], -home[k, 1]);

		// Sprint button: sprint_area sets pixelInset (650, -42, 70, 42); moved up by 0.1 of the
		// screen it covers x 650..720, y 18..60 (bottom-left pixels). Switch button: (650, 54, 70, 42).
		GUITexture sprintButton = Button("sprint button", 0, 0.1f, "sprint");
		sprintButton.gameObject.AddComponent<sprint_area>();
		manager.AddComponent<sprint>().btnLeft = sprintButton;
		Button("switch button", 0, 0, "switch").gameObject.AddComponent<switch_area>();

		// Goal cameras with their targets and effects; no colliders, so they never touch a goal.
		GameObject plyCam = Obj("ply_cam", 0, 20, -70);
		plyCam.AddComponent<Camera>();
		ply_cam_script pc = plyCam.AddComponent<ply_cam_script>();
		pc.cam_target1 = Obj("ply_cam_target", 0, 8, 40).transform;
		pc.return_point = Obj("ply_cam_return", 0, 20, -70).transform;
		pc.ply_effect = Obj("ply_effect", 0, 2, 50);
		pc.ply_effect2 = Obj("ply_effect2", 0, 6, 50);
		pc.ply_effect.SetActive(false);
		pc.ply_effect2.SetActive(false);
		GameObject oopCam = Obj("oop_cam", 0, 20, 70);
		oopCam.AddComponent<Camera>();
		oop_Cam_point oc = oopCam.AddComponent<oop_Cam_point>();
		oc.cam_target1 = Obj("oop_cam_target", 0, 8, -40).transform;
		oc.origin_point = Obj("oop_cam_origin", 0, 20, 70).transform;
		oc.OP_effect = Obj("OP_effect", 0, 2, -50);
		oc.OP_effect2 = Obj("OP_effect2", 0, 6, -50);
		oc.OP_effect.SetActive(false);
		oc.OP_effect2.SetActive(false);
	}

	// Scene 4: match end.
	static void BuildMatchEnd()
	{
		// The camera glides from z -58 to the last cube at -20: 37 units at 7.5 u/s, about 5 s, so the
		// runners arrive (2.5 s) and the first applause (3 s) comes before the dialog stops time.
		GameObject cam = MainCamera(0, 10, -58);
		Box(cam);
		friendly_win_camera1 fc = cam.AddComponent<friendly_win_camera1>();
		fc.blast_sound = Clip("blast");
		fc.cam_last_point = Obj("cam_last_point", 0, 10, -20).transform;
		Box(Obj("last cube", 0, 10, -20));
		for (int b = 1; b <= 4; b++)
		{
			GameObject blast = Obj("blast" + b, -30 + 12 * b, 2, 10);
			blast.SetActive(false);
			Set(fc, "blast" + b, blast);
		}
		Hud();

		// Home keeper and Player_Calvo_0..4 run 10 units forward, Player_Calvo_5..9 celebrate,
		// the opponents applaud.
		for (int i = 0; i < 22; i++)
		{
			float x = -25 + 5 * (i % 11);
			GameObject go = Player(i, x, i < 11 ? -10 : 10);
			if (i < 6) go.AddComponent<movement>().objective_point = Obj("run point " + i, x, 0, 0).transform;
			else if (i < 11) go.AddComponent<playit>();
			else go.AddComponent<player_manager>();
		}

		lights_scripts lights = Obj("lights", 0, 0, 0).AddComponent<lights_scripts>();
		lights.light1 = Obj("light1", -40, 20, -40);
		lights.light2 = Obj("light2", 40, 20, -40);
		lights.light3 = Obj("light3", -40, 20, 40);
		lights.light4 = Obj("light4", 40, 20, 40);
	}

	// Scene 5: the final's closing scene.
	static void BuildFinal()
	{
		MainCamera(0, 10, -30);
		RunningPlayers(true, typeof(start_animation1), typeof(shirt_change1));
		Hud();
	}

	// Scene 6: touch test. The button covers (300, 144) to (500, 264), bottom-left pixels.
	static void BuildTouchTest()
	{
		MainCamera(0, 1, -10);
		GUITexture button = Button("test button", 0, 0, "test");
		button.pixelInset = new Rect(300, 144, 200, 120);
		Obj("touch test", 0, 0, 0).AddComponent<checktouch>().shah1 = button;
	}
}
