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

		
		// Each touch overwrites the flag, so only the last touch counts: a second finger off the
		// button cancels sprint, and lifting every finger leaves the flag as it was.
		tapCount = Input.touchCount;
		for(int i=0; i<tapCount; i++ ){
			touch = Input.GetTouch(i); 
			if(btnLeft.HitTest(touch.position)){ 
				sprint_bool = true;
				
			}
			else{
				sprint_bool = false;
			}
			
		}
		
	}
}
