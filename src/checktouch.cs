/*
 * Touch test screen: shows the shah flag and the first touch's position as text. On Android, shah
 * turns false when any touch begins inside the shah1 GUITexture.
 */
using UnityEngine;

public class checktouch : MonoBehaviour
{
    Rect rec;
    bool shah;
    public GUITexture shah1;
	void Start()
	{
        shah = true;
        rec = new Rect(Screen.width*0.3f,Screen.height*0.24f, Screen.width*0.2f,Screen.height*0.2f);
	}
	void Update()
	{
	}
	void OnGUI()
	{
        // shah starts true; only the Android touch check below sets it false, and nothing sets it
        // back.
        GUI.Label(new Rect(Screen.width*0.43f,Screen.height*0.14f,Screen.width*10,Screen.height*10), "" + shah + "");
        // Input.GetTouch(0) throws when there are no touches, so this label is drawn only during a touch.
        if (Input.touchCount > 0)
            GUI.Label(new Rect(Screen.width*0.43f, Screen.height*0.24f,Screen.width*10,Screen.height*10), "" + Input.GetTouch(0).position + "");
        // HitTest compares each new touch's screen position with shah1's on-screen rectangle.
        if (Application.platform==RuntimePlatform.Android)
        {
            foreach (Touch touch in Input.touches)
            {
                if (touch.phase == TouchPhase.Began && shah1.HitTest(touch.position))
                {
                    shah = false;
                }
            } 
        }
    }
}
