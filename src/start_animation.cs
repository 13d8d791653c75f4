/*
 * Scripts a short entrance for footballer objects. Each frame, the component compares its
 * GameObject's name against a fixed list to choose a target marker and a flag, then runs the
 * object toward that marker with a running clip. When the object's trigger touches the specially
 * named object paired with it, OnTriggerEnter turns it about its local Y axis and sets its flag.
 * After that, Update stops moving it and plays a settled clip instead. Start sets the speed and
 * clears every flag, and Unity runs it before the first Update.
 */
using UnityEngine;

/// <summary>
/// One instance sits on each player object, and the GameObject name is the only thing that picks a
/// branch in Update and in OnTriggerEnter. An object whose name is not in the list keeps this
/// component idle, because no branch matches.
/// </summary>
public class start_animation : MonoBehaviour {

    /// <summary>
    /// Destination markers for the home-side names. Only the one matching this object's name is
    /// read, every frame while its flag is false, so that one must be assigned in the Inspector;
    /// the others may be left empty.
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
    /// Movement speed in world units per second. Start sets it to 5, and being private it cannot be
    /// tuned from the Inspector.
    /// </summary>
    private int obj_Speed;

    /// <summary>
    /// Arrival flags for home-side objects, one per name: false means keep running toward the
    /// marker, and true means the paired trigger has been entered. Only OnTriggerEnter sets them to
    /// true and nothing shown sets them back, so arrival is one-way for the life of the component.
    /// </summary>
    private bool col_ply_goal_keeper;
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
    
    /// <summary>
    /// The same one-way arrival flags for the opposing side. Update and OnTriggerEnter use these
    /// exact mixed-case names, so renaming one means changing both places.
    /// </summary>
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

    /// <summary>
    /// Destination markers for the opposing-side names, read the same way as the home-side ones;
    /// only the marker matching this object's name needs a value.
    /// </summary>
    public Transform OOp_goal;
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

        // With 5 units per second and a 0.02 second frame, each step covers 5 × 0.02 = 0.1 units.
        obj_Speed = 5;
        // Every flag is cleared, not just this object's, so Start does not depend on which name
        // the object has. C# bools already default to false, so these lines restate the state
        // every object starts in.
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

        // Each name check is a separate if rather than an else-if chain, so all twenty-two
        // comparisons run every frame. Only one can match, because the listed names are distinct
        // and the comparison is exact and case-sensitive.
        if (this.gameObject.name == "GoalKeeper_ply")
        {
            // The object keeps running until its trigger fires. Reaching the marker's position
            // alone does not flip the flag, so an object that arrives without touching its paired
            // trigger stays on the running clip.
            if (col_ply_goal_keeper == false)
            {
                // The clip names must exist on the object's legacy Animation component, and Play
                // is called again on every frame while the object is running.
                this.animation.Play("corriendo");
                // Facing the marker keeps the object's forward axis along its path, and the
                // direction is recomputed from the marker's current position each frame.
                transform.LookAt(ply_goal);
                // Scaling by frame time makes the speed independent of frame rate. At 60 frames
                // per second Time.deltaTime is about 0.0167, giving about 0.083 units this frame,
                // and one second of such frames adds up to 5 units.
                float obj_Speed_Time = (obj_Speed * Time.deltaTime);
                // MoveTowards never overshoots: if the marker is 0.05 units away and the step is
                // 0.083, the object lands exactly on it and stays there in later frames.
                transform.position = Vector3.MoveTowards(transform.position, ply_goal.position, obj_Speed_Time);
            }
            else
            {
                // Once arrived, home-side objects switch to the "entrada" clip and Update no
                // longer moves or turns them, so the heading left by OnTriggerEnter's rotation is
                // kept.
                this.animation.Play("entrada");
            }
        }

        // Field players follow the goalkeeper branch's pattern with their own marker and flag.
        // Here LookAt comes before Play, which changes nothing because neither call depends on the
        // other.
        if (this.gameObject.name == "Player_Calvo_0")
        {
            if (col_ply0 == false)
            {
                transform.LookAt(ply_0);
                this.animation.Play("corriendo");
                float obj_Speed_Time = (obj_Speed * Time.deltaTime);
                transform.position = Vector3.MoveTowards(transform.position, ply_0.position, obj_Speed_Time);
            }
            else
            {
                this.animation.Play("entrada");
            }
        }

        if (this.gameObject.name == "Player_Calvo_1")
        {
            if (col_ply1 == false)
            {
                transform.LookAt(ply_1);
                this.animation.Play("corriendo");
                float obj_Speed_Time = (obj_Speed * Time.deltaTime);
                transform.position = Vector3.MoveTowards(transform.position, ply_1.position, obj_Speed_Time);
            }
            else
            {
                this.animation.Play("entrada");
            }
        }

        if (this.gameObject.name == "Player_Calvo_2")
        {
            if (col_ply2 == false)
            {
                transform.LookAt(ply_2);
                this.animation.Play("corriendo");
                float obj_Speed_Time = (obj_Speed * Time.deltaTime);
                transform.position = Vector3.MoveTowards(transform.position, ply_2.position, obj_Speed_Time);
            }
            else
            {
                this.animation.Play("entrada");
            }
        }

        if (this.gameObject.name == "Player_Calvo_3")
        {
            if (col_ply3 == false)
            {
                transform.LookAt(ply_3);
                this.animation.Play("corriendo");
                float obj_Speed_Time = (obj_Speed * Time.deltaTime);
                transform.position = Vector3.MoveTowards(transform.position, ply_3.position, obj_Speed_Time);
            }
            else
            {
                this.animation.Play("entrada");
            }
        }

        if (this.gameObject.name == "Player_Calvo_4")
        {
            if (col_ply4 == false)
            {
                transform.LookAt(ply_4);
                this.animation.Play("corriendo");
                float obj_Speed_Time = (obj_Speed * Time.deltaTime);
                transform.position = Vector3.MoveTowards(transform.position, ply_4.position, obj_Speed_Time);
            }
            else
            {
                this.animation.Play("entrada");
            }
        }

        if (this.gameObject.name == "Player_Calvo_5")
        {
            if (col_ply5 == false)
            {
                transform.LookAt(ply_5);
                this.animation.Play("corriendo");
                float obj_Speed_Time = (obj_Speed * Time.deltaTime);
                transform.position = Vector3.MoveTowards(transform.position, ply_5.position, obj_Speed_Time);
            }
            else
            {
                this.animation.Play("entrada");
            }
        }

        if (this.gameObject.name == "Player_Calvo_6")
        {
            if (col_ply6 == false)
            {
                transform.LookAt(ply_6);
                this.animation.Play("corriendo");
                float obj_Speed_Time = (obj_Speed * Time.deltaTime);
                transform.position = Vector3.MoveTowards(transform.position, ply_6.position, obj_Speed_Time);
            }
            else
            {
                this.animation.Play("entrada");
            }
        }

        if (this.gameObject.name == "Player_Calvo_7")
        {
            if (col_ply7 == false)
            {
                transform.LookAt(ply_7);
                this.animation.Play("corriendo");
                float obj_Speed_Time = (obj_Speed * Time.deltaTime);
                transform.position = Vector3.MoveTowards(transform.position, ply_7.position, obj_Speed_Time);
            }
            else
            {
                this.animation.Play("entrada");
            }
        }

        if (this.gameObject.name == "Player_Calvo_8")
        {
            if (col_ply8 == false)
            {
                transform.LookAt(ply_8);
                this.animation.Play("corriendo");
                float obj_Speed_Time = (obj_Speed * Time.deltaTime);
                transform.position = Vector3.MoveTowards(transform.position, ply_8.position, obj_Speed_Time);
            }
            else
            {
                this.animation.Play("entrada");
            }
        }

        if (this.gameObject.name == "Player_Calvo_9")
        {
            if (col_ply9 == false)
            {
                transform.LookAt(ply_9);
                this.animation.Play("corriendo");
                float obj_Speed_Time = (obj_Speed * Time.deltaTime);
                transform.position = Vector3.MoveTowards(transform.position, ply_9.position, obj_Speed_Time);
            }
            else
            {
                this.animation.Play("entrada");
            }
        }

        // The opposing goalkeeper uses OOp_goal and its own flag. Apart from the settled clip, the
        // opposing branches behave the same as the home ones.
        if (this.gameObject.name == "GoalKeeper")
        {
            if (col_OOp_goal_keeper == false)
            {
                transform.LookAt(OOp_goal);
                this.animation.Play("corriendo");
                float obj_Speed_Time = (obj_Speed * Time.deltaTime);
                transform.position = Vector3.MoveTowards(transform.position, OOp_goal.position, obj_Speed_Time);
            }
            else
            {
                // Opposing objects settle into "reposo" rather than "entrada"; this is the only
                // difference between the two sides after arrival.
                this.animation.Play("reposo");
            }
        }

        // OponentPlayer_0 reads col_OOp0, while the later entries use the col_OOP prefix. Each
        // branch must keep reading the same flag that its matching OnTriggerEnter branch sets.
        if (this.gameObject.name == "OponentPlayer_0")
        {
            if (col_OOp0 == false)
            {
                transform.LookAt(OOp_0);
                this.animation.Play("corriendo");
                float obj_Speed_Time = (obj_Speed * Time.deltaTime);
                transform.position = Vector3.MoveTowards(transform.position, OOp_0.position, obj_Speed_Time);
            }
            else
            {
                this.animation.Play("reposo");
            }
        }

        if (this.gameObject.name == "OponentPlayer_1")
        {
            if (col_OOP1 == false)
            {
                transform.LookAt(OOp_1);
                this.animation.Play("corriendo");
                float obj_Speed_Time = (obj_Speed * Time.deltaTime);
                transform.position = Vector3.MoveTowards(transform.position, OOp_1.position, obj_Speed_Time);
            }
            else
            {
                this.animation.Play("reposo");
            }
        }
        if (this.gameObject.name == "OponentPlayer_2")
        {
            if (col_OOP2 == false)
            {
                transform.LookAt(OOp_2);
                this.animation.Play("corriendo");
                float obj_Speed_Time = (obj_Speed * Time.deltaTime);
                transform.position = Vector3.MoveTowards(transform.position, OOp_2.position, obj_Speed_Time);
            }
            else
            {
                this.animation.Play("reposo");
            }
        }
        if (this.gameObject.name == "OponentPlayer_3")
        {
            if (col_OOP3 == false)
            {
                transform.LookAt(OOp_3);
                this.animation.Play("corriendo");
                float obj_Speed_Time = (obj_Speed * Time.deltaTime);
                transform.position = Vector3.MoveTowards(transform.position, OOp_3.position, obj_Speed_Time);
            }
            else
            {
                this.animation.Play("reposo");
            }
        }
        if (this.gameObject.name == "OponentPlayer_4")
        {
            if (col_OOP4 == false)
            {
                transform.LookAt(OOp_4);
                this.animation.Play("corriendo");
                float obj_Speed_Time = (obj_Speed * Time.deltaTime);
                transform.position = Vector3.MoveTowards(transform.position, OOp_4.position, obj_Speed_Time);
            }
            else
            {
                this.animation.Play("reposo");
            }
        }
        if (this.gameObject.name == "OponentPlayer_5")
        {
            if (col_OOP5 == false)
            {
                transform.LookAt(OOp_5);
                this.animation.Play("corriendo");
                float obj_Speed_Time = (obj_Speed * Time.deltaTime);
                transform.position = Vector3.MoveTowards(transform.position, OOp_5.position, obj_Speed_Time);
            }
            else
            {
                this.animation.Play("reposo");
            }
        }
        if (this.gameObject.name == "OponentPlayer_6")
        {
            if (col_OOP6 == false)
            {
                transform.LookAt(OOp_6);
                this.animation.Play("corriendo");
                float obj_Speed_Time = (obj_Speed * Time.deltaTime);
                transform.position = Vector3.MoveTowards(transform.position, OOp_6.position, obj_Speed_Time);
            }
            else
            {
                this.animation.Play("reposo");
            }
        }
        if (this.gameObject.name == "OponentPlayer_7")
        {
            if (col_OOP7 == false)
            {
                transform.LookAt(OOp_7);
                this.animation.Play("corriendo");
                float obj_Speed_Time = (obj_Speed * Time.deltaTime);
                transform.position = Vector3.MoveTowards(transform.position, OOp_7.position, obj_Speed_Time);
            }
            else
            {
                this.animation.Play("reposo");
            }
        }
        if (this.gameObject.name == "OponentPlayer_8")
        {
            if (col_OOP8 == false)
            {
                transform.LookAt(OOp_8);
                this.animation.Play("corriendo");
                float obj_Speed_Time = (obj_Speed * Time.deltaTime);
                transform.position = Vector3.MoveTowards(transform.position, OOp_8.position, obj_Speed_Time);
            }
            else
            {
                this.animation.Play("reposo");
            }
        }
        // Adding another player would need a new marker field, a flag, an Update branch and an
        // OnTriggerEnter branch, all keyed by the same object name.
        if (this.gameObject.name == "OponentPlayer_9")
        {
            if (col_OOP9 == false)
            {
                transform.LookAt(OOp_9);
                this.animation.Play("corriendo");
                float obj_Speed_Time = (obj_Speed * Time.deltaTime);
                transform.position = Vector3.MoveTowards(transform.position, OOp_9.position, obj_Speed_Time);
            }
            else
            {
                this.animation.Play("reposo");
            }
        }

	}

    /// <summary>
    /// Unity calls this when another collider enters this object's trigger, which needs a trigger
    /// collider and a Rigidbody on at least one of the pair. Each branch requires both this
    /// object's name and the other object's name to match a fixed pair, so touching any other
    /// collider, such as a teammate, is ignored.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {
        // The paired names differ from the marker field names. The home goalkeeper must touch an
        // object named exactly "goal keeper_ply", with the space, before it stops.
        if (this.gameObject.name == "GoalKeeper_ply" 
            && other.gameObject.name == "goal keeper_ply")
        {
            // Rotate takes Euler angles in degrees around the object's own axes, but the arguments
            // here are the Quaternion's x, y and z components, each between -1 and 1. For an
            // upright object facing world forward the rotation is (0, 0, 0, 1), so the call is
            // Rotate(0, -90, 0), a quarter turn to the left. For other headings, x and z add a
            // tilt of under a degree and y shifts the -90 by under a degree.
            this.gameObject.transform.Rotate(this.gameObject.transform.
                rotation.x, this.gameObject.transform.rotation.y - 90, 
                this.gameObject.transform.rotation.z);
            // The flag is set in the same callback as the rotation, so the next Update already
            // sees arrival and its LookAt cannot undo the turn. If this trigger is entered again,
            // the rotation is applied again while the flag simply stays true.
            col_ply_goal_keeper = true;
        }
        // Home field players pair with trigger objects named "ply0" through "ply9", matched by
        // index to Player_Calvo_0 through Player_Calvo_9.
        if (this.gameObject.name == "Player_Calvo_0"
            && other.gameObject.name == "ply0")
        {
            this.gameObject.transform.Rotate(this.gameObject.transform.
                rotation.x, this.gameObject.transform.rotation.y - 90,
                this.gameObject.transform.rotation.z);
            col_ply0 = true;
        }
        if (this.gameObject.name == "Player_Calvo_1"
            && other.gameObject.name == "ply1")
        {
            this.gameObject.transform.Rotate(this.gameObject.transform.
                rotation.x, this.gameObject.transform.rotation.y - 90,
                this.gameObject.transform.rotation.z);
            col_ply1 = true;
        }
        if (this.gameObject.name == "Player_Calvo_2"
            && other.gameObject.name == "ply2")
        {
            this.gameObject.transform.Rotate(this.gameObject.transform.
                rotation.x, this.gameObject.transform.rotation.y - 90,
                this.gameObject.transform.rotation.z);
            col_ply2 = true;
        }
        if (this.gameObject.name == "Player_Calvo_3"
            && other.gameObject.name == "ply3")
        {
            this.gameObject.transform.Rotate(this.gameObject.transform.
                rotation.x, this.gameObject.transform.rotation.y - 90,
                this.gameObject.transform.rotation.z);
            col_ply3 = true;
        }
        if (this.gameObject.name == "Player_Calvo_4"
            && other.gameObject.name == "ply4")
        {
            this.gameObject.transform.Rotate(this.gameObject.transform.
                rotation.x, this.gameObject.transform.rotation.y - 90,
                this.gameObject.transform.rotation.z);
            col_ply4 = true;
        }
        if (this.gameObject.name == "Player_Calvo_5"
            && other.gameObject.name == "ply5")
        {
            this.gameObject.transform.Rotate(this.gameObject.transform.
                rotation.x, this.gameObject.transform.rotation.y - 90,
                this.gameObject.transform.rotation.z);
            col_ply5 = true;
        }
        if (this.gameObject.name == "Player_Calvo_6"
            && other.gameObject.name == "ply6")
        {
            this.gameObject.transform.Rotate(this.gameObject.transform.
                rotation.x, this.gameObject.transform.rotation.y - 90,
                this.gameObject.transform.rotation.z);
            col_ply6 = true;
        }
        if (this.gameObject.name == "Player_Calvo_7"
            && other.gameObject.name == "ply7")
        {
            this.gameObject.transform.Rotate(this.gameObject.transform.
                rotation.x, this.gameObject.transform.rotation.y - 90,
                this.gameObject.transform.rotation.z);
            col_ply7 = true;
        }
        if (this.gameObject.name == "Player_Calvo_8"
            && other.gameObject.name == "ply8")
        {
            this.gameObject.transform.Rotate(this.gameObject.transform.
                rotation.x, this.gameObject.transform.rotation.y - 90,
                this.gameObject.transform.rotation.z);
            col_ply8 = true;
        }
        if (this.gameObject.name == "Player_Calvo_9"
            && other.gameObject.name == "ply9")
        {
            this.gameObject.transform.Rotate(this.gameObject.transform.
                rotation.x, this.gameObject.transform.rotation.y - 90,
                this.gameObject.transform.rotation.z);
            col_ply9 = true;
        }
        // The opposing goalkeeper pairs with "goal keeper" without a suffix, and this branch sets
        // col_OOp_goal_keeper, the flag Update reads for that name.
        if (this.gameObject.name == "GoalKeeper"
            && other.gameObject.name == "goal keeper")
        {
            this.gameObject.transform.Rotate(this.gameObject.transform.
                rotation.x, this.gameObject.transform.rotation.y - 90,
                this.gameObject.transform.rotation.z);
            col_OOp_goal_keeper = true;
        }
        // Opposing field players pair with lower-case "oop0" through "oop9". The flag set in each
        // branch is the same field, with the same casing, that Update reads for that name.
        if (this.gameObject.name == "OponentPlayer_0"
            && other.gameObject.name == "oop0")
        {
            this.gameObject.transform.Rotate(this.gameObject.transform.
                rotation.x, this.gameObject.transform.rotation.y - 90,
                this.gameObject.transform.rotation.z);
            col_OOp0 = true;
        }
        if (this.gameObject.name == "OponentPlayer_1"
            && other.gameObject.name == "oop1")
        {
            this.gameObject.transform.Rotate(this.gameObject.transform.
                rotation.x, this.gameObject.transform.rotation.y - 90,
                this.gameObject.transform.rotation.z);
            col_OOP1 = true;
        }
        if (this.gameObject.name == "OponentPlayer_2"
            && other.gameObject.name == "oop2")
        {
            this.gameObject.transform.Rotate(this.gameObject.transform.
                rotation.x, this.gameObject.transform.rotation.y - 90,
                this.gameObject.transform.rotation.z);
            col_OOP2 = true;
        }
        if (this.gameObject.name == "OponentPlayer_3"
            && other.gameObject.name == "oop3")
        {
            this.gameObject.transform.Rotate(this.gameObject.transform.
                rotation.x, this.gameObject.transform.rotation.y - 90,
                this.gameObject.transform.rotation.z);
            col_OOP3 = true;
        }
        if (this.gameObject.name == "OponentPlayer_4"
            && other.gameObject.name == "oop4")
        {
            this.gameObject.transform.Rotate(this.gameObject.transform.
                rotation.x, this.gameObject.transform.rotation.y - 90,
                this.gameObject.transform.rotation.z);
            col_OOP4 = true;
        }
        if (this.gameObject.name == "OponentPlayer_5"
            && other.gameObject.name == "oop5")
        {
            this.gameObject.transform.Rotate(this.gameObject.transform.
                rotation.x, this.gameObject.transform.rotation.y - 90,
                this.gameObject.transform.rotation.z);
            col_OOP5 = true;
        }
        if (this.gameObject.name == "OponentPlayer_6"
            && other.gameObject.name == "oop6")
        {
            this.gameObject.transform.Rotate(this.gameObject.transform.
                rotation.x, this.gameObject.transform.rotation.y - 90,
                this.gameObject.transform.rotation.z);
            col_OOP6 = true;
        }
        if (this.gameObject.name == "OponentPlayer_7"
            && other.gameObject.name == "oop7")
        {
            this.gameObject.transform.Rotate(this.gameObject.transform.
                rotation.x, this.gameObject.transform.rotation.y - 90,
                this.gameObject.transform.rotation.z);
            col_OOP7 = true;
        }
        if (this.gameObject.name == "OponentPlayer_8"
            && other.gameObject.name == "oop8")
        {
            this.gameObject.transform.Rotate(this.gameObject.transform.
                rotation.x, this.gameObject.transform.rotation.y - 90,
                this.gameObject.transform.rotation.z);
            col_OOP8 = true;
        }
        // Nothing in the code makes these branches exclusive, but at most one runs per call
        // because this object's name matches at most one entry.
        if (this.gameObject.name == "OponentPlayer_9"
            && other.gameObject.name == "oop9")
        {
            this.gameObject.transform.Rotate(this.gameObject.transform.
                rotation.x, this.gameObject.transform.rotation.y - 90,
                this.gameObject.transform.rotation.z);
            // This is the last flag set. Once it is true, the object never moves again under this
            // script, since no shown code clears it.
            col_OOP9 = true;
        }

    }

}
