using UnityEngine;

/// <summary>
/// Plays "applause" every three seconds, with the first play after three seconds.
/// </summary>
public class player_manager : MonoBehaviour {
	


	// Use this for initialization
	void Start () {
		InvokeRepeating ("anim_play", 3.0f, 3.0f);
	}
	
	// Update is called once per frame
	void Update () {
		
	}


	void anim_play()
	{
		animation.Play ("applause");
			
	}

}


public class playit : MonoBehaviour {
	

	
	// Use this for initialization
	void Start () {

		
		
	}
	
	// Update is called once per frame
	void Update () {
		// Restarting "celebration" every frame keeps it at its first frame.
		animation.Play ("celebration");
	
}
}


/// <summary>
/// Sits on each home player and keeps check00 ... check99, the distances of Player_Calvo_0 ... _9
/// to the ball, up to date. distance_main_bool is raised once all ten have been measured at a new
/// ball position: on the first reading, then only after the ball has moved, because switch_player
/// drops its selection each time the flag goes up.
/// </summary>
public class Player_Script : MonoBehaviour {
	public static float check00,check11,check22,check33,check44;
	public static float check55,check66,check77,check88,check99;
	public static bool distance_main_bool;
	public Transform ball;
	// Ball position of the current readings, and one bit for each player that has measured it.
	private static Vector3 ball_point;
	private static int measured;

	void Start () {
		distance_main_bool = false;
		measured = 0;
		ball_point = ball.position;
	}

	void Update () {
		float distance = Vector3.Distance (transform.position, ball.position);
		int index = -1;
		switch (gameObject.name) {
		case "Player_Calvo_0": check00 = distance; index = 0; break;
		case "Player_Calvo_1": check11 = distance; index = 1; break;
		case "Player_Calvo_2": check22 = distance; index = 2; break;
		case "Player_Calvo_3": check33 = distance; index = 3; break;
		case "Player_Calvo_4": check44 = distance; index = 4; break;
		case "Player_Calvo_5": check55 = distance; index = 5; break;
		case "Player_Calvo_6": check66 = distance; index = 6; break;
		case "Player_Calvo_7": check77 = distance; index = 7; break;
		case "Player_Calvo_8": check88 = distance; index = 8; break;
		case "Player_Calvo_9": check99 = distance; index = 9; break;
		}
		if (index < 0)
			return;
		if (ball.position != ball_point) {
			ball_point = ball.position;
			measured = 0;
		}
		int before = measured;
		measured |= 1 << index;
		// All ten bits set for the first time at this ball position.
		if (measured == 1023 && before != 1023)
			distance_main_bool = true;
	}
}
