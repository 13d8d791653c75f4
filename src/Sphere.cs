using UnityEngine;

/// <summary>
/// The ball. manual_bool is raised when the player picks the nearest player by hand (E).
/// </summary>
public class Sphere : MonoBehaviour {
	public static bool manual_bool;
}
