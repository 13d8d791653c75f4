/*
 * Runs a timed camera sequence: the camera flies toward cam_target1 with OP_effect shown,
 * OP_effect2 appears after one second, and after nine seconds both hide and the camera drifts back
 * to origin_point. A goal raising Goal_Script.once_oop_Cam restarts it from Update.
 */
using UnityEngine;

public class oop_Cam_point : MonoBehaviour {
	public Transform cam_target1;
	public Transform origin_point;
	public static bool return_bool;
	public GameObject OP_effect;
	public GameObject OP_effect2;
	public static bool once_bool;
	public float camera_speed = 200f;
	private float return_speed = 30.0f;

	// Use this for initialization
	void Start () {
		print ("startttttt");
		OP_effect.SetActive(true);
		Invoke ("deactive", 9);
		Invoke ("active", 1);

		return_bool = false;
		
		// Because the flag is raised here, the first Update also runs the restart block.
		Goal_Script.once_oop_Cam = true;

		
	}

	void deactive()
	{
		// Lowering the flag here ends the cycle: the camera returns, and only a goal raising the
		// flag starts the sequence again.
		Goal_Script.once_oop_Cam = false;
		OP_effect2.SetActive (false);
		OP_effect.SetActive (false);
		return_bool = true;
	}

	void active()
	{
		OP_effect2.SetActive (true);
		}
	void Update () {
		if (Goal_Script.once_oop_Cam) {
						print ("OOOOOONCCCCEEEE");
						OP_effect.SetActive (true);
						Invoke ("deactive", 9);
						Invoke ("active", 1);
					
						
						return_bool = false;
						Goal_Script.once_oop_Cam = false;
				}
		
		if (return_bool == false) {
			// At the default 200 and a 0.02 s frame, the camera moves at most 4 units per frame.
			float speed = camera_speed * Time.deltaTime;
			transform.position = Vector3.MoveTowards (transform.position, cam_target1.position, speed);
		} else {

			float speed2 = return_speed * Time.deltaTime;
			transform.position = Vector3.MoveTowards (transform.position, origin_point.position, speed2);
		}
			
	}

}
