using UnityEngine;

/// <summary>
/// The match state, on the main camera. A match starts in KICK_OFF, and UI sets it again after
/// half-time, with kickoff_OOP_bool or kickoff_player_bool naming the side that kicks off.
/// </summary>
public class InGameState_Script : MonoBehaviour {
	public enum InGameState { KICK_OFF, PLAYING }
	public InGameState state;
	public static bool kickoff_OOP_bool;
	public static bool kickoff_player_bool;
	public static bool kickoff_main_bool;
	public Transform ball;
	public Transform center_point;

	void Start () {
		state = InGameState.KICK_OFF;
		kickoff_player_bool = true;
		kickoff_OOP_bool = false;
		kickoff_main_bool = true;
	}

	void Update () {
		if (state == InGameState.KICK_OFF) {
			// UI opens the match and the half-time panel with time stopped; the kick-off is what
			// lets it run again.
			ball.position = center_point.position;
			Time.timeScale = 1;
			kickoff_main_bool = false;
			print ("kick off " + (kickoff_OOP_bool ? "oop" : "ply"));
			state = InGameState.PLAYING;
		}
	}
}
