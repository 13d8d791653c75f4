/*
 * Drives a scripted opening run for each footballer object that has this component attached. The
 * object's own name selects one branch pair in Update and one in OnTriggerEnter, and that pair
 * uses one target Transform and one bool flag. While its flag is false, the object plays the
 * "corriendo" clip, faces its target and moves toward it at a fixed speed. When a trigger collider
 * with the matching marker name is entered, the object turns about its vertical axis and sets its
 * flag. From then on Update only plays the "reposo" clip. Each instance keeps its own flags, so
 * only the flag that matches the object's name ever changes.
 */
using UnityEngine;

public class start_animation1 : MonoBehaviour {
	/// <summary>
	/// Destination markers for the own-team objects; only the one that matches this object's name
	/// is read, and it must be assigned in the Inspector for that object to move.
	/// </summary>
	public Transform ply_goal;
	public Transform ply_0;
	public Transform ply_1;
	public Transform ply_2;
	public Transform ply_3;
	public Transform ply_4;
	public Transform ply_5;
	public Transform ply_6;
	public Transform ply_7;
	public Transform ply_8;
	public Transform ply_9;
	/// <summary>
	/// Movement speed in world units per second; Start sets it to 5, and Update multiplies it by
	/// the frame time to get each frame's step.
	/// </summary>
	private int obj_Speed;
	
	/*VARIABLES DE COLISION DE LOS JUGADORES PROPIOS*/
	private bool col_ply_goal_keeper;
	/// <summary>
	/// Each flag, like the goalkeeper flag above it, starts false and is set true in OnTriggerEnter
	/// when this object reaches its marker; nothing in this class sets it back to false.
	/// </summary>
	private bool col_ply0;
	private bool col_ply1;
	private bool col_ply2;
	private bool col_ply3;
	private bool col_ply4;
	private bool col_ply5;
	private bool col_ply6;
	private bool col_ply7;
	private bool col_ply8;
	private bool col_ply9;
	
	/*VARIABLES DE COLISION DE LOS JUGADORES OPONENTES*/
	private bool col_OOp_goal_keeper;
	private bool col_OOp0;
	private bool col_OOP1;
	private bool col_OOP2;
	private bool col_OOP3;
	private bool col_OOP4;
	private bool col_OOP5;
	private bool col_OOP6;
	private bool col_OOP7;
	private bool col_OOP8;
	private bool col_OOP9;	
	
	
	
	//Jugadores oponentes
	public Transform OOp_goal;
	/// <summary>
	/// Destination markers for the opponent objects, matched by object name in the same way as the
	/// own-team markers above.
	/// </summary>
	public Transform OOp_0;
	public Transform OOp_1;
	public Transform OOp_2;
	public Transform OOp_3;
	public Transform OOp_4;
	public Transform OOp_5;
	public Transform OOp_6;
	public Transform OOp_7;
	public Transform OOp_8;
	public Transform OOp_9;
	
	
	
	// Use this for initialization
	void Start () {
		// Start runs before the first Update, so the speed is set before any step is computed; the
		// flags are reset to false here, which is also the default value for C# fields.
		obj_Speed = 5;
		//INICIALIZANDO VARIABLES OP
		col_ply_goal_keeper = false;
		col_ply0 = false;
		col_ply1 = false;
		col_ply2 = false;
		col_ply3 = false;
		col_ply4 = false;
		col_ply5 = false;
		col_ply6 = false;
		col_ply7 = false;
		col_ply8 = false;
		col_ply9 = false;
		col_OOp_goal_keeper = false;
		col_OOp0 = false;
		col_OOP1 = false;
		col_OOP2 = false;
		col_OOP3 = false;
		col_OOP4 = false;
		col_OOP5 = false;
		col_OOP6 = false;
		col_OOP7 = false;
		col_OOP8 = false;
		col_OOP9 = false;
	}

	// Update is called once per frame
	void Update () {
		
		/*JUGADORES PROPIOS*/
		if(this.gameObject.name == "GoalKeeper_ply" && col_ply_goal_keeper==false) {
				// For an object named "GoalKeeper_ply" whose flag is still false, this branch runs
				// every frame: play the run clip, face the marker and advance one step toward it.
				animation.Play("corriendo");
				transform.LookAt(ply_goal);
				// Worked example: with obj_Speed 5 and a 0.02 s frame, step is 0.1 units, so a
				// marker 10 units away takes about 100 frames to reach.
				float step = obj_Speed * Time.deltaTime;
				// MoveTowards never goes past the target: if 0.05 units remain and step is 0.1,
				// the object lands exactly on the marker's position and stays there.
				transform.position = Vector3.MoveTowards(transform.position,ply_goal.position,step);		
		}
		// Once the trigger sets the flag, this branch replaces the moving branch above, so the
		// object stops and plays the idle clip every frame.
		if(this.gameObject.name == "GoalKeeper_ply" && col_ply_goal_keeper==true) {
				animation.Play("reposo");		
		}
		
		// The object's name must match the literal string exactly, including case and underscores;
		// an object with any other name matches none of these branches and does not move at all.
		if(this.gameObject.name == "Player_Calvo_0" && col_ply0==false) {
				// LookAt turns the object's forward axis toward the marker before the move, so it
				// faces its direction of travel.
				transform.LookAt(ply_0);
				animation.Play("corriendo");
				float step = obj_Speed * Time.deltaTime;
				
				// The marker's position is read again every frame, so moving the marker at runtime
				// changes where the object heads.
				transform.position = Vector3.MoveTowards(transform.position,ply_0.position,step);		
		}
		// Each true branch is checked after its false branch within one Update, so the idle clip
		// starts on the first frame after the trigger has fired.
		if(this.gameObject.name == "Player_Calvo_0" && col_ply0==true) {
				animation.Play("reposo");		
		}
		
		if(this.gameObject.name == "Player_Calvo_1" && col_ply1==false) {
				transform.LookAt(ply_1);
				animation.Play("corriendo");
				float step = obj_Speed * Time.deltaTime;
				transform.position = Vector3.MoveTowards(transform.position,ply_1.position,step);		
		}	
		if(this.gameObject.name == "Player_Calvo_1" && col_ply1==true) {
				animation.Play("reposo");		
		}
		
		if(this.gameObject.name == "Player_Calvo_2" && col_ply2==false) {
				transform.LookAt(ply_2);
				animation.Play("corriendo");
				float step = obj_Speed * Time.deltaTime;
				transform.position = Vector3.MoveTowards(transform.position,ply_2.position,step);		
		}		
		if(this.gameObject.name == "Player_Calvo_2" && col_ply2==true) {
				animation.Play("reposo");		
		}
		
		if(this.gameObject.name == "Player_Calvo_3" && col_ply3==false) {
				transform.LookAt(ply_3);
				animation.Play("corriendo");
				float step = obj_Speed * Time.deltaTime;
				transform.position = Vector3.MoveTowards(transform.position,ply_3.position,step);		
		}
		if(this.gameObject.name == "Player_Calvo_3" && col_ply3==true) {
				animation.Play("reposo");		
		}
		
		if(this.gameObject.name == "Player_Calvo_4" && col_ply4==false) {
				transform.LookAt(ply_4);
				animation.Play("corriendo");
				float step = obj_Speed * Time.deltaTime;
				transform.position = Vector3.MoveTowards(transform.position,ply_4.position,step);		
		}
		if(this.gameObject.name == "Player_Calvo_4" && col_ply4==true) {
				animation.Play("reposo");		
		}
		
		if(this.gameObject.name == "Player_Calvo_5" && col_ply5==false) {
				transform.LookAt(ply_5);
				animation.Play("corriendo");
				float step = obj_Speed * Time.deltaTime;
				transform.position = Vector3.MoveTowards(transform.position,ply_5.position,step);		
		}
		if(this.gameObject.name == "Player_Calvo_5" && col_ply5==true) {
				animation.Play("reposo");		
		}
		
		if(this.gameObject.name == "Player_Calvo_6" && col_ply6==false) {
				transform.LookAt(ply_6);
				animation.Play("corriendo");
				float step = obj_Speed * Time.deltaTime;
				transform.position = Vector3.MoveTowards(transform.position,ply_6.position,step);		
		}
		if(this.gameObject.name == "Player_Calvo_6" && col_ply6==true) {
				animation.Play("reposo");		
		}
		
		if(this.gameObject.name == "Player_Calvo_7" && col_ply7==false) {
				transform.LookAt(ply_7);
				animation.Play("corriendo");
				float step = obj_Speed * Time.deltaTime;
				transform.position = Vector3.MoveTowards(transform.position,ply_7.position,step);		
		}
		if(this.gameObject.name == "Player_Calvo_7" && col_ply7==true) {
				animation.Play("reposo");		
		}
		
		if(this.gameObject.name == "Player_Calvo_8" && col_ply8==false) {
				transform.LookAt(ply_8);
				animation.Play("corriendo");
				float step = obj_Speed * Time.deltaTime;
				transform.position = Vector3.MoveTowards(transform.position,ply_8.position,step);		
		}
		if(this.gameObject.name == "Player_Calvo_8" && col_ply8==true) {
				animation.Play("reposo");		
		}
		
		if(this.gameObject.name == "Player_Calvo_9" && col_ply9==false) {
				transform.LookAt(ply_9);
				animation.Play("corriendo");
				float step = obj_Speed * Time.deltaTime;
				transform.position = Vector3.MoveTowards(transform.position,ply_9.position,step);		
		}
		if(this.gameObject.name == "Player_Calvo_9" && col_ply9==true) {
				animation.Play("reposo");		
		}
		
		/*JUGADORES OPONENTES*/
		if(this.gameObject.name == "GoalKeeper" && col_OOp_goal_keeper == false) {
				// The opponent branches below repeat the same move-then-idle pattern, using the
				// OOp_ markers and the col_OOp flags, for objects named "GoalKeeper" and
				// "OponentPlayer_0" through "OponentPlayer_9".
				transform.LookAt(OOp_goal);
				animation.Play("corriendo");
				float step = obj_Speed * Time.deltaTime;
				transform.position = Vector3.MoveTowards(transform.position,OOp_goal.position,step);		
		}
		if(this.gameObject.name == "GoalKeeper" && col_OOp_goal_keeper == true) {
				animation.Play("reposo");		
		}
		
		// The "OponentPlayer_" spelling must match the scene object's name exactly for this branch
		// to run.
		if(this.gameObject.name == "OponentPlayer_0" && col_OOp0 == false) {
				transform.LookAt(OOp_0);
				animation.Play("corriendo");
				float step = obj_Speed * Time.deltaTime;
				transform.position = Vector3.MoveTowards(transform.position,OOp_0.position,step);		
		}
		if(this.gameObject.name == "OponentPlayer_0" && col_OOp0 == true) {
				animation.Play("reposo");		
		}
		
		if(this.gameObject.name == "OponentPlayer_1" && col_OOP1 == false) {
				transform.LookAt(OOp_1);
				animation.Play("corriendo");
				float step = obj_Speed * Time.deltaTime;
				transform.position = Vector3.MoveTowards(transform.position,OOp_1.position,step);		
		}
		if(this.gameObject.name == "OponentPlayer_1" && col_OOP1 == true) {
				animation.Play("reposo");		
		}
		
		if(this.gameObject.name == "OponentPlayer_2" && col_OOP2 == false) {
				transform.LookAt(OOp_2);
				animation.Play("corriendo");
				float step = obj_Speed * Time.deltaTime;
				transform.position = Vector3.MoveTowards(transform.position,OOp_2.position,step);		
		}
		if(this.gameObject.name == "OponentPlayer_2" && col_OOP2 == true) {
				animation.Play("reposo");		
		}
		
		if(this.gameObject.name == "OponentPlayer_3" && col_OOP3 == false) {
				transform.LookAt(OOp_3);
				animation.Play("corriendo");
				float step = obj_Speed * Time.deltaTime;
				transform.position = Vector3.MoveTowards(transform.position,OOp_3.position,step);		
		}
		if(this.gameObject.name == "OponentPlayer_3" && col_OOP3 == true) {
				animation.Play("reposo");		
		}
		
		if(this.gameObject.name == "OponentPlayer_4" && col_OOP4 == false) {
				transform.LookAt(OOp_4);
				animation.Play("corriendo");
				float step = obj_Speed * Time.deltaTime;
				transform.position = Vector3.MoveTowards(transform.position,OOp_4.position,step);		
		}
		if(this.gameObject.name == "OponentPlayer_4" && col_OOP4 == true) {
				animation.Play("reposo");		
		}
		
		if(this.gameObject.name == "OponentPlayer_5" && col_OOP5 == false) {
				transform.LookAt(OOp_5);
				animation.Play("corriendo");
				float step = obj_Speed * Time.deltaTime;
				transform.position = Vector3.MoveTowards(transform.position,OOp_5.position,step);		
		}
		if(this.gameObject.name == "OponentPlayer_5" && col_OOP5 == true) {
				animation.Play("reposo");		
		}
		
		if(this.gameObject.name == "OponentPlayer_6" && col_OOP6 == false) {
				transform.LookAt(OOp_6);
				animation.Play("corriendo");
				float step = obj_Speed * Time.deltaTime;
				transform.position = Vector3.MoveTowards(transform.position,OOp_6.position,step);		
		}
		if(this.gameObject.name == "OponentPlayer_6" && col_OOP6 == true) {
				animation.Play("reposo");		
		}
		
		if(this.gameObject.name == "OponentPlayer_7" && col_OOP7 == false) {
				transform.LookAt(OOp_7);
				animation.Play("corriendo");
				float step = obj_Speed * Time.deltaTime;
				transform.position = Vector3.MoveTowards(transform.position,OOp_7.position,step);		
		}
		if(this.gameObject.name == "OponentPlayer_7" && col_OOP7 == true) {
				animation.Play("reposo");		
		}
		
		if(this.gameObject.name == "OponentPlayer_8" && col_OOP8 == false) {
				transform.LookAt(OOp_8);
				animation.Play("corriendo");
				float step = obj_Speed * Time.deltaTime;
				transform.position = Vector3.MoveTowards(transform.position,OOp_8.position,step);		
		}
		if(this.gameObject.name == "OponentPlayer_8" && col_OOP8 == true) {
				animation.Play("reposo");		
		}
		
		// Last pair: once the trigger sets col_OOP9, an "OponentPlayer_9" object stops and idles
		// for the rest of the session.
		if(this.gameObject.name == "OponentPlayer_9" && col_OOP9 == false) {
				transform.LookAt(OOp_9);
				animation.Play("corriendo");
				float step = obj_Speed * Time.deltaTime;
				transform.position = Vector3.MoveTowards(transform.position,OOp_9.position,step);		
		}
		if(this.gameObject.name == "OponentPlayer_9" && col_OOP9 == true) {
				animation.Play("reposo");		
		}
		
}
	
	/*FUNCIONES DE COLISION DE LOS JUGADORES PROPIOS*/
		void OnTriggerEnter(Collider other) {
				// Unity calls this when this object's collider begins a trigger contact with
				// another collider. Each branch requires both the object's own name and the other
				// collider's object name, so contact with any other object, such as a teammate or
				// a different marker, changes nothing.
				if(this.gameObject.name == "GoalKeeper_ply" && other.gameObject.name=="goal keeper_ply") {
					// Rotate reads its three arguments as Euler degrees in local space. Here they
					// come from the rotation quaternion's x, y and z components, each between -1
					// and 1, so the turn is close to -90 degrees about Y plus at most about one
					// degree on each other axis.
					gameObject.transform.Rotate(gameObject.transform.rotation.x,gameObject.transform.rotation.y - 90 , gameObject.transform.rotation.z);
					// Setting the flag switches Update to the idle branch. Each contact with the
					// matching marker runs the Rotate call above again, even when the flag is
					// already true.
					col_ply_goal_keeper = true;
				}
				
				// The marker names for the own team ("ply0" to "ply9" and "goal keeper_ply") are
				// lowercase and differ from the moving objects' names, so each object reacts only
				// to its own marker.
				if(this.gameObject.name == "Player_Calvo_0" && other.gameObject.name=="ply0") {
					gameObject.transform.Rotate(gameObject.transform.rotation.x,gameObject.transform.rotation.y - 90 , gameObject.transform.rotation.z);
					col_ply0 = true;
				}
				if(this.gameObject.name == "Player_Calvo_1" && other.gameObject.name=="ply1") {
					gameObject.transform.Rotate(gameObject.transform.rotation.x,gameObject.transform.rotation.y - 90 , gameObject.transform.rotation.z);
					col_ply1 = true;
				}
				
				if(this.gameObject.name == "Player_Calvo_2" && other.gameObject.name=="ply2") {
					gameObject.transform.Rotate(gameObject.transform.rotation.x,gameObject.transform.rotation.y - 90 , gameObject.transform.rotation.z);
					col_ply2 = true;
				}
				
				if(this.gameObject.name == "Player_Calvo_3" && other.gameObject.name=="ply3") {
					gameObject.transform.Rotate(gameObject.transform.rotation.x,gameObject.transform.rotation.y - 90 , gameObject.transform.rotation.z);
					col_ply3 = true;
				}
				
				if(this.gameObject.name == "Player_Calvo_4" && other.gameObject.name=="ply4") {
					gameObject.transform.Rotate(gameObject.transform.rotation.x,gameObject.transform.rotation.y - 90 , gameObject.transform.rotation.z);
					col_ply4 = true;
				}
				
				if(this.gameObject.name == "Player_Calvo_5" && other.gameObject.name=="ply5") {
					gameObject.transform.Rotate(gameObject.transform.rotation.x,gameObject.transform.rotation.y - 90 , gameObject.transform.rotation.z);
					col_ply5 = true;
				}
				
				if(this.gameObject.name == "Player_Calvo_6" && other.gameObject.name=="ply6") {
					gameObject.transform.Rotate(gameObject.transform.rotation.x,gameObject.transform.rotation.y - 90 , gameObject.transform.rotation.z);
					col_ply6 = true;
				}
				
				if(this.gameObject.name == "Player_Calvo_7" && other.gameObject.name=="ply7") {
					gameObject.transform.Rotate(gameObject.transform.rotation.x,gameObject.transform.rotation.y - 90 , gameObject.transform.rotation.z);
					col_ply7 = true;
				}
				
				if(this.gameObject.name == "Player_Calvo_8" && other.gameObject.name=="ply8") {
					gameObject.transform.Rotate(gameObject.transform.rotation.x,gameObject.transform.rotation.y - 90 , gameObject.transform.rotation.z);
					col_ply8 = true;
				}
				
				if(this.gameObject.name == "Player_Calvo_9" && other.gameObject.name=="ply9") {
					gameObject.transform.Rotate(gameObject.transform.rotation.x,gameObject.transform.rotation.y - 90 , gameObject.transform.rotation.z);
					col_ply9 = true;
				}
				
				/*DETECCION JUGADORES OOP*/
				
				if(this.gameObject.name == "GoalKeeper" && other.gameObject.name=="goal keeper") {
					// The opponent markers are named "goal keeper" and "oop0" to "oop9"; each
					// contact turns the object and sets its flag in the same way as for the own
					// team.
					gameObject.transform.Rotate(gameObject.transform.rotation.x,gameObject.transform.rotation.y - 90 , gameObject.transform.rotation.z);
					col_OOp_goal_keeper = true;
				}
				
				if(this.gameObject.name == "OponentPlayer_0" && other.gameObject.name=="oop0") {
					gameObject.transform.Rotate(gameObject.transform.rotation.x,gameObject.transform.rotation.y - 90 , gameObject.transform.rotation.z);
					col_OOp0 = true;
				}
				if(this.gameObject.name == "OponentPlayer_1" && other.gameObject.name=="oop1") {
					gameObject.transform.Rotate(gameObject.transform.rotation.x,gameObject.transform.rotation.y - 90 , gameObject.transform.rotation.z);
					col_OOP1 = true;
				}
				
				if(this.gameObject.name == "OponentPlayer_2" && other.gameObject.name=="oop2") {
					gameObject.transform.Rotate(gameObject.transform.rotation.x,gameObject.transform.rotation.y - 90 , gameObject.transform.rotation.z);
					col_OOP2 = true;
				}
				
				if(this.gameObject.name == "OponentPlayer_3" && other.gameObject.name=="oop3") {
					gameObject.transform.Rotate(gameObject.transform.rotation.x,gameObject.transform.rotation.y - 90 , gameObject.transform.rotation.z);
					col_OOP3 = true;
				}
				
				if(this.gameObject.name == "OponentPlayer_4" && other.gameObject.name=="oop4") {
					gameObject.transform.Rotate(gameObject.transform.rotation.x,gameObject.transform.rotation.y - 90 , gameObject.transform.rotation.z);
					col_OOP4 = true;
				}

				if(this.gameObject.name == "OponentPlayer_5" && other.gameObject.name=="oop5") {
					gameObject.transform.Rotate(gameObject.transform.rotation.x,gameObject.transform.rotation.y - 90 , gameObject.transform.rotation.z);
					col_OOP5 = true;
				}
				
				if(this.gameObject.name == "OponentPlayer_6" && other.gameObject.name=="oop6") {
					gameObject.transform.Rotate(gameObject.transform.rotation.x,gameObject.transform.rotation.y - 90 , gameObject.transform.rotation.z);
					col_OOP6 = true;
				}
				
				if(this.gameObject.name == "OponentPlayer_7" && other.gameObject.name=="oop7") {
					gameObject.transform.Rotate(gameObject.transform.rotation.x,gameObject.transform.rotation.y - 90 , gameObject.transform.rotation.z);
					col_OOP7 = true;
				}
				
				if(this.gameObject.name == "OponentPlayer_8" && other.gameObject.name=="oop8") {
					gameObject.transform.Rotate(gameObject.transform.rotation.x,gameObject.transform.rotation.y - 90 , gameObject.transform.rotation.z);
					col_OOP8 = true;
				}
				
				// Final branch: an "OponentPlayer_9" object stops when it touches "oop9"; a
				// contact with no matching name pair leaves every flag and the rotation unchanged.
				if(this.gameObject.name == "OponentPlayer_9" && other.gameObject.name=="oop9") {
					gameObject.transform.Rotate(gameObject.transform.rotation.x,gameObject.transform.rotation.y - 90 , gameObject.transform.rotation.z);
					col_OOP9 = true;
				}
	}
}
