/*
 * Flickers four lights so that exactly one is lit at a time, with a fresh random choice every 0.4
 * seconds after a 0.3 second delay.
 */
using UnityEngine;

public class lights_scripts : MonoBehaviour {

	private int random_numbers;

	public  GameObject	light1 ;

	public  GameObject	light2;

	public  GameObject	light3;

	public  GameObject	light4;


	void Start () {

		InvokeRepeating ("on_off",0.3f,0.4f);
	
	}
	
	// Update is called once per frame
	void Update () {
	
		
	}
	void on_off(){

		// The integer Range excludes its maximum, so the value is 0 to 3 and each case turns on
		// one light and turns off the other three.
		random_numbers=Random.Range (0,4);


		if(random_numbers==0){

		light1.SetActive(true);
		light2.SetActive(false);
		light3.SetActive(false);
		light4.SetActive(false);
		}

		if(random_numbers==1){
			
			light1.SetActive(false);
			light2.SetActive(true);
			light3.SetActive(false);
			light4.SetActive(false);
		}
		if(random_numbers==2){
			
			light1.SetActive(false);
			light2.SetActive(false);
			light3.SetActive(true);
			light4.SetActive(false);
		}
		if(random_numbers==3){
			
			light1.SetActive(false);
			light2.SetActive(false);
			light3.SetActive(false);
			light4.SetActive(true);
		}


	}
}
