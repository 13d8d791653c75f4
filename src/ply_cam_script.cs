using UnityEngine;

/// <summary>
/// Same timeline as oop_Cam_point, with ply_effect and ply_effect2, returning to return_point.
/// </summary>
public class ply_cam_script : MonoBehaviour {
	
	public Transform cam_target1;
	
	public float camera_speed = 200f;
	private float return_speed = 30.0f;
	public static bool return_bool;
	public Transform return_point;
	public GameObject ply_effect;
	public GameObject ply_effect2;

	// Use this for initialization
	void Start () {
		print ("startttttt");
		ply_effect.SetActive(true);
		Invoke ("deactive", 9);
		Invoke ("active", 1);
		
		return_bool = false;
	}

	void deactive()
	{
		// Lowering the flag here ends the cycle: the camera stays at the return point until a
		// goal raises the flag again.
		Goal_Script.once_ply_Cam = false;
		ply_effect.SetActive (false);
		ply_effect2.SetActive (false);
		return_bool = true;
	}


	void active()
	{
		ply_effect2.SetActive (true);
	}
	// Update is called once per frame
	void Update () {
		// Start leaves this flag untouched, so the first cycle comes only from Start and later
		// ones from here.
		if (Goal_Script.once_ply_Cam) {
			print ("OOOOOONCCCCEEEE");
			ply_effect.SetActive (true);
			Invoke ("deactive", 9);
			Invoke ("active", 1);
			
			
			return_bool = false;
			Goal_Script.once_ply_Cam = false;
		}
		if (return_bool == false) {
			float speed = camera_speed * Time.deltaTime;
			transform.position = Vector3.MoveTowards (transform.position, cam_target1.position, speed);
		} else {

			float speed2 = return_speed * Time.deltaTime;
			transform.position = Vector3.MoveTowards (transform.position, return_point.position, speed2);
		}
	}
}
