using UnityEngine;

/// <summary>
/// A goal's trigger. When the ball enters it, the side that scores into this goal gets one more
/// goal in PlayerPrefs ("ply_goals" or "oop_goals"), and that side's goal camera flag is raised so
/// the camera restarts its sequence.
/// </summary>
public class Goal_Script : MonoBehaviour {
	public static bool once_ply_Cam;
	public static bool once_oop_Cam;
	/// <summary>True on the goal the home side shoots at, false on the home side's own goal.</summary>
	public bool ply_scores_bool;

	void OnTriggerEnter (Collider other) {
		if (other.GetComponent<Sphere> () == null)
			return;
		if (ply_scores_bool) {
			PlayerPrefs.SetInt ("ply_goals", PlayerPrefs.GetInt ("ply_goals") + 1);
			once_ply_Cam = true;
		} else {
			PlayerPrefs.SetInt ("oop_goals", PlayerPrefs.GetInt ("oop_goals") + 1);
			once_oop_Cam = true;
		}
		print ("goal " + PlayerPrefs.GetInt ("ply_goals") + " - " + PlayerPrefs.GetInt ("oop_goals"));
	}
}
