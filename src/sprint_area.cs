/*
 * Places this object's GUI texture from the screen size once, when it starts.
 */
using UnityEngine;

public class sprint_area : MonoBehaviour {
	
	private Rect newInset;
	
	void  Start () {
		newInset= new Rect(Screen.width*0.65f,Screen.height*-0.07f,Screen.width*0.07f,Screen.height*0.07f); 
		guiTexture.pixelInset = newInset;
	}
	void  Update () {
	}
}
