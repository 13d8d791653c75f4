/*
 * Moves the camera toward cam_last_point at 7.5 units per second, half of camera_speed. When it
 * enters the trigger named last cube, it clears UI.continue_1_bool and raises the static
 * show_dailog, which Start reset.
 */
using UnityEngine;

public class friendly_win_camera1 : MonoBehaviour
{
    public AudioClip blast_sound;
    bool last_path_bool;
    public Transform cam_last_point;
    public GameObject blast1;
    public GameObject blast2;
    public GameObject blast3;
    public GameObject blast4;
    float camera_speed = 15;
    public static bool show_dailog;
	void Start()
	{
        show_dailog = false;
	}
	void Update()
	{
        // MoveTowards never overshoots, so the camera stops exactly on the point.
        float step = camera_speed * Time.deltaTime/2;
        transform.position = Vector3.MoveTowards(transform.position, cam_last_point.position, step);


	}
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.name == "last cube")
        {
            UI.continue_1_bool = false;
            show_dailog = true;
        }
    }
}
