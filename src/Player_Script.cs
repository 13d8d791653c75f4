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
