using UnityEngine;

/// <summary>
/// The match clock. calc_time runs from 0 to 90 match minutes on game time, each half lasting
/// "half_minute" real minutes. half_time_bool1 is raised once at 45 and finish_game at 90. The
/// flags describe the running match only, so they are cleared when a match starts and when its
/// scene is left.
/// </summary>
public class timeee : MonoBehaviour {
	public static float calc_time;
	public static bool half_time_bool1;
	public static bool finish_game;
	private bool half_done_bool;

	void Start () {
		calc_time = 0;
		half_time_bool1 = false;
		finish_game = false;
		half_done_bool = false;
	}

	void Update () {
		// 45 match minutes pass in half_minute minutes of game time; nothing passes while time is
		// stopped.
		calc_time += Time.deltaTime * 45 / (PlayerPrefs.GetInt ("half_minute") * 60);
		if (calc_time >= 45 && !half_done_bool) {
			calc_time = 45;
			half_done_bool = true;
			half_time_bool1 = true;
		}
		if (calc_time >= 90) {
			calc_time = 90;
			finish_game = true;
		}
	}

	void OnDestroy () {
		half_time_bool1 = false;
		finish_game = false;
	}
}
