/*
 * Drives a scripted intro camera through a chain of waypoints and stages the arena as it goes.
 * Update moves the camera toward assign_path each frame unless collide_bool is set. OnTriggerEnter
 * reacts to trigger objects named "1st" to "4th": it pauses movement, plays sounds, turns the
 * camera, shows a blast and points assign_path at the next target. "5th" stops the waypoint
 * motion, switches on the players and referees, and after 15 seconds last_path sends the camera
 * slowly to cam_last_point. Reaching "last cube" loads scene 3.
 */
using UnityEngine;

public class gamestart_camera : MonoBehaviour {

	public  AudioClip blast_sound;
	public  AudioClip high_arina;
	public Transform cam_target1;
	public Transform cam_target2;
	public Transform cam_target3;
	public Transform cam_target4;
	public Transform cam_target5;
	/// <summary>
	/// Current waypoint the camera moves toward; Start sets it to cam_target1 and each of the
	/// triggers "1st" to "4th" moves it one target along.
	/// </summary>
	private Transform assign_path;
	  
	/// <summary>
	/// Units per second; at 60 fps a frame's step is 15 × 0.0167 ≈ 0.25 units.
	/// </summary>
	private float camera_speed=15;
	private bool last_path_bool;
	  public Transform cam_last_point;


	public GameObject blast1;
	public GameObject blast2;
	public GameObject blast3;
	public GameObject blast4;

	public GameObject goalkeeper;
	public GameObject ply_0;
	public GameObject ply_1;

	public GameObject ply_2;

	public GameObject ply_3;

	public GameObject ply_4;

	public GameObject ply_5;

	public GameObject ply_6;

	public GameObject ply_7;

	public GameObject ply_8;

	public GameObject ply_9;

	public GameObject goalkeeper_oop;
	public GameObject OOp_0;
	public GameObject OOp_1;

	public GameObject OOp_2;

	public GameObject OOp_3;

	public GameObject OOp_4;

	public GameObject OOp_5;

	public GameObject OOp_6;

	public GameObject OOp_7;

	public GameObject OOp_8;

	public GameObject OOp_9;

	public GameObject ref_1;
	public GameObject ref_2;
	public GameObject ref_3;

	/// <summary>
	/// Movement in Update runs only while i is 1 to 5; last_path sets it to 6, which ends that
	/// motion.
	/// </summary>
	private int i;
	private bool control_bool;


	/// <summary>
	/// While true, waypoint movement is paused; enable_it clears it after a trigger's delay.
	/// </summary>
	private bool collide_bool;
	private bool last_point_bool;





	// Use this for initialization
	void Start () {
		last_path_bool=false;
		last_point_bool=false;
		collide_bool=false;
		i=1;
		control_bool=false;
		assign_path=cam_target1;


	}
	
	// Update is called once per frame
	void Update () {



		// Runs once: the flag is cleared at the end so the objects are activated on a single
		// frame.
		if(last_point_bool){
		ref_1.SetActive(true);
		ref_2.SetActive(true);
		ref_3.SetActive(true);
		goalkeeper.SetActive(true);
		ply_0.SetActive(true);
		ply_1.SetActive(true);
			ply_2.SetActive(true);
			ply_3.SetActive(true);
			ply_4.SetActive(true);
			ply_5.SetActive(true);
			ply_6.SetActive(true);
			ply_7.SetActive(true);
			ply_8.SetActive(true);
			ply_9.SetActive(true);
			goalkeeper_oop.SetActive(true);
			OOp_0.SetActive(true);
			OOp_1.SetActive(true);
			OOp_2.SetActive(true);
			OOp_3.SetActive(true);
			OOp_4.SetActive(true);
			OOp_5.SetActive(true);
			OOp_6.SetActive(true);
			OOp_7.SetActive(true);
			OOp_8.SetActive(true);
			OOp_9.SetActive(true);



			last_point_bool=false;
		}


		// Half speed, so about 7.5 units per second.
		if(last_path_bool){
			float step =camera_speed*Time.deltaTime/2;
			
			transform.position = Vector3.MoveTowards(transform.position, cam_last_point.position, step);
		}



		// Set only by the "5th" trigger, so i goes from 1 to 2 once.
		if(control_bool){
		
			i=i+1;
			
			if(i==3)
			{
			}
			
			else if(i==4)
			{
				
			}
			
			else if(i==5){
				print ("fifth");
			}
			control_bool=false;
		}


		// All five branches do the same move; the destination comes from assign_path, not from i.
		if(!collide_bool){
		if(i==1){
			float step =(camera_speed)*Time.deltaTime;
			
			transform.position = Vector3.MoveTowards(transform.position, assign_path.position, step);
		}
		
		else if(i==2){
			float step =(camera_speed)*Time.deltaTime;
			
			transform.position = Vector3.MoveTowards(transform.position, assign_path.position, step);
		}
		else if(i==3){
			float step =(camera_speed)*Time.deltaTime;
			
			transform.position = Vector3.MoveTowards(transform.position, assign_path.position, step);
		}
		
		else if(i==4){
			float step =(camera_speed)*Time.deltaTime;
			
			transform.position = Vector3.MoveTowards(transform.position, assign_path.position, step);
		}
		
		else if(i==5){
			float step =(camera_speed)*Time.deltaTime;
			
			transform.position = Vector3.MoveTowards(transform.position, assign_path.position, step);
		}
	
		}

	}
	void OnTriggerEnter(Collider other){
		


		if(other.gameObject.name=="1st"){
			audio.Play(500);
			
			audio.PlayOneShot (blast_sound);
			// Rotate adds to the current orientation, so each trigger's turn builds on the earlier
			// ones.
			this.gameObject.transform.Rotate(this.gameObject.transform.rotation.x, this.gameObject.transform.rotation.y-25, this.gameObject.transform.rotation.z);
			blast1.SetActive(true);
		  collide_bool=true;
			// Movement resumes after 2 seconds here and after 1 second for the later triggers.
			Invoke ("enable_it",2);
			assign_path=cam_target2;

		}
		
		if(other.gameObject.name=="2nd"){
			audio.Play(500);
			
			audio.PlayOneShot (blast_sound);
			this.gameObject.transform.Rotate(this.gameObject.transform.rotation.x, this.gameObject.transform.rotation.y-40, this.gameObject.transform.rotation.z);
			blast2.SetActive(true);
			collide_bool=true;
			Invoke ("enable_it",1);
			assign_path=cam_target3;
			
		}
		
		if(other.gameObject.name=="3rd"){
			audio.Play(500);
			
			audio.PlayOneShot (blast_sound);
			this.gameObject.transform.Rotate(this.gameObject.transform.rotation.x, this.gameObject.transform.rotation.y-140, this.gameObject.transform.rotation.z);
			blast3.SetActive(true);
			collide_bool=true;
			Invoke ("enable_it",1);
			assign_path=cam_target4;
			
		}
		
		if(other.gameObject.name=="4th"){
			audio.Play(500);
			
			audio.PlayOneShot (blast_sound);
			blast4.SetActive(true);
			this.gameObject.transform.Rotate(this.gameObject.transform.rotation.x, this.gameObject.transform.rotation.y-35, this.gameObject.transform.rotation.z);
			Invoke ("enable_it",1);
			collide_bool=true;
			assign_path=cam_target5;
			
		}


		// No enable_it is scheduled here, so collide_bool stays true and waypoint motion ends
		// until last_path takes over.
		if(other.gameObject.name=="5th"){
			control_bool=true;
			audio.Play(5000000);
			audio.PlayOneShot (high_arina);
			last_point_bool=true;
			this.gameObject.transform.Rotate (this.gameObject.transform.rotation.x, this.gameObject.transform.rotation.y+140, this.gameObject.transform.rotation.z);
				Invoke ("last_path",15);
			collide_bool=true;
		
		}

		if(other.gameObject.name=="last cube")
			{
			// Loads the scene at build index 3.
			Application.LoadLevel(3);
		}
	}


	/// <summary>
	/// Called 15 seconds after the "5th" trigger; i = 6 ends the waypoint branches, and
	/// last_path_bool starts the final move in Update.
	/// </summary>
	void last_path(){
		audio.PlayOneShot (high_arina);
		gameObject.transform.Rotate (gameObject.transform.rotation.x, gameObject.transform.rotation.y+80, gameObject.transform.rotation.z);
		i=6;
		last_path_bool=true;
	}
	
		void enable_it(){

		collide_bool=false;
	}
}
