using UnityEngine;

/// <summary>
/// Moves this object toward objective_point at half of camera_speed, so 4 units per second once
/// Start sets it to 8, while looping the "corriendo" animation.
/// </summary>
public class movement : MonoBehaviour {

	public Transform objective_point;
	int camera_speed=10;
	// Use this for initialization
	void Start () {
		camera_speed = 8;
		// Restarts "corriendo" every 0.05 s from the first frame, on top of the Play call in
		// Update.
		InvokeRepeating ("aniimm", 0, 0.05f);
	}
	
	// Update is called once per frame
	void Update () {

		animation.Play ("corriendo");
		float speed = (camera_speed * Time.deltaTime) / 2;
		transform.position = Vector3.MoveTowards(transform.position, objective_point.position, speed);
	}

	void aniimm()
	{
		animation.Play ("corriendo");
	}
}
