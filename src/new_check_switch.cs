/*
 * On an E press, marks which of ten players is nearest the ball. The press clears all ten check
 * flags and raises switch_button_bool, so the selection block below runs in that same Update,
 * reads the ten distances Player_Script keeps, and raises one flag.
 */
using UnityEngine;

public class new_check_switch : MonoBehaviour {
	public static bool switch_button_bool;
	float minimum_val;
	public static bool check0_bool,check1_bool,check2_bool,check3_bool;
	public static bool check4_bool,check5_bool,check6_bool,check7_bool,check8_bool,check9_bool;
	// Use this for initialization
	void Start () {
		switch_button_bool = false;
	}
	
	// Update is called once per frame
	void Update () {
	
		if(Input.GetKeyDown(KeyCode.E))
		{
			Sphere.manual_bool = true;
			switch_button_bool = true;
			check0_bool = false;
			check1_bool = false;
			check2_bool = false;
			check3_bool = false;
			check4_bool = false;
			check5_bool = false;
			check6_bool = false;
			check7_bool = false;
			check8_bool = false;
			check9_bool = false;

		}
		if(switch_button_bool)
		{
			// Mathf.Min returns one of the ten values, and the chain below ends in a plain else,
			// so exactly one flag is raised.
			minimum_val = Mathf.Min(new float[]{Player_Script.check00,Player_Script.check11,Player_Script.check22,Player_Script.check33,Player_Script.check44,Player_Script.check55,Player_Script.check66,Player_Script.check77,Player_Script.check88,Player_Script.check99});
			print(minimum_val);
			// The chain stops at the first match, so on a tie the lower index wins: check00 = 2.5
			// and check33 = 2.5 raise only check0_bool.
			if(minimum_val == Player_Script.check00)
				check0_bool = true;
			else if(minimum_val == Player_Script.check11)
				check1_bool = true;
			else if(minimum_val == Player_Script.check22)
				check2_bool = true;
			else if(minimum_val == Player_Script.check33)
				check3_bool = true;
			else if(minimum_val == Player_Script.check44)
				check4_bool = true;
			else if(minimum_val == Player_Script.check55)
				check5_bool = true;
			else if(minimum_val == Player_Script.check66)
				check6_bool = true;
			else if(minimum_val == Player_Script.check77)
				check7_bool = true;
			else if(minimum_val == Player_Script.check88)
				check8_bool = true;
			else
				check9_bool = true;
			// Lowering the flag keeps the choice fixed until the next E press.
			switch_button_bool = false;

		}
	}
}
