using UnityEngine;

/// <summary>
/// Sets sprint_bool from the Q key or from touches on btnLeft.
/// </summary>
public class sprint : MonoBehaviour {
	private int tapCount;
	public static  bool sprint_bool;
	public GUITexture btnLeft;
	private Touch touch;
	
	// Update is called once per frame
	void Update () {
		if (Input.GetKeyDown (KeyCode.Q)) {	
		
				sprint_bool = true;
				}

		if (Input.GetKeyUp (KeyCode.Q)) {	
				
				sprint_bool = false;
				}

		
		// Any finger held on the button sprints; a finger lifting off it, or touches only
		// elsewhere, stop it.
		tapCount = Input.touchCount;
		for(int i=0; i<tapCount; i++ ){
			touch = Input.GetTouch(i); 
			if(btnLeft.HitTest(touch.position) && touch.phase != TouchPhase.Ended && touch.phase != TouchPhase.Canceled){ 
				sprint_bool = true;
				break;
			}
			else{
				sprint_bool = false;
			}
			
		}
		
	}
}
