using UnityEngine;

public class switch_area : MonoBehaviour {
	private Rect newInset;
	// Use this for initialization
	void Start () {
		// Position and size are fractions of the screen, so a 1000x600 screen gives a 70x42 button
		// at x=650, y=54.
		newInset = new Rect((Screen.width)*0.65f,(Screen.height)*0.09f, (Screen.width)*0.07f, (Screen.height)*0.07f);
		guiTexture.pixelInset = newInset;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
