/*
 * Gives this object's renderer a team shirt texture once, at start, from team names saved in
 * PlayerPrefs. In level 3, or whenever player_win is "true", objects tagged oop wear the OOP_team
 * shirt and those tagged ply the ply_team shirt; in level 4 with player_win "false" the two teams
 * swap. Objects with any other tag, or a saved name matching none of the eight, keep their
 * texture.
 */
using UnityEngine;

public class shirt_change : MonoBehaviour {
	/// <summary>
	/// One texture per team, assigned in the Inspector; the eight names compared below pick among
	/// them.
	/// </summary>
	public Texture barca;
	public Texture madrid;
	public Texture man_united;
	public Texture chelsea;
	public Texture Ac_Milan;
	public Texture Baryn_munich;
	public Texture paris_saint_german;
	public Texture Los_Angels;
	// Use this for initialization

	void Start () {
		// The two blocks are exclusive: the second needs level 4 and player_win "false", and under
		// those the first condition is false.
		if (Application.loadedLevel == 3 || PlayerPrefs.GetString ("player_win") == "true") {

			// Comparisons are exact and case-sensitive, so a saved name must match these spellings
			// character for character, e.g. "Madrid Angles".
			if(gameObject.tag=="oop")
			{
			//1
			if (PlayerPrefs.GetString ("OOP_team") == "Barca Demons") {	
				// Reading renderer.material gives this renderer its own material instance, so the
				// texture change does not spread to other objects sharing the material.
				renderer.material.mainTexture = barca;		
			}
			//2
			if (PlayerPrefs.GetString ("OOP_team") == "Madrid Angles") {
				// If both saved names are the same team, oop and ply objects end up wearing the
				// same shirt.
				renderer.material.mainTexture = madrid;	
			}
			//3
			if (PlayerPrefs.GetString ("OOP_team") == "Manchester Devils") {
				renderer.material.mainTexture = man_united;	
			}
			//4
			if (PlayerPrefs.GetString ("OOP_team") == "West London Blues") {
				renderer.material.mainTexture = chelsea;	
			}
			//5
			if (PlayerPrefs.GetString ("OOP_team") == "Milan Galaxy") {
				renderer.material.mainTexture = Ac_Milan;	
			}
			//6
			if (PlayerPrefs.GetString ("OOP_team") == "Munich Knights") {
				renderer.material.mainTexture = Baryn_munich;	
			}
			//7
			if (PlayerPrefs.GetString ("OOP_team") == "Paris Giants") {
				renderer.material.mainTexture = paris_saint_german;	
			}
			//8
			if (PlayerPrefs.GetString ("OOP_team") == "Los Angles Tigers") {
				renderer.material.mainTexture = Los_Angels;	
			}

			}

			// The ply side mirrors the oop side, reading the ply_team key instead.
			if(gameObject.tag=="ply")
			{
				//1
				if (PlayerPrefs.GetString ("ply_team") == "Barca Demons") {	
					renderer.material.mainTexture = barca;		
				}
				//2
				if (PlayerPrefs.GetString ("ply_team") == "Madrid Angles") {
					renderer.material.mainTexture = madrid;	
				}
				//3
				if (PlayerPrefs.GetString ("ply_team") == "Manchester Devils") {
					renderer.material.mainTexture = man_united;	
				}
				//4
				if (PlayerPrefs.GetString ("ply_team") == "West London Blues") {
					renderer.material.mainTexture = chelsea;	
				}
				//5
				if (PlayerPrefs.GetString ("ply_team") == "Milan Galaxy") {
					renderer.material.mainTexture = Ac_Milan;	
				}
				//6
				if (PlayerPrefs.GetString ("ply_team") == "Munich Knights") {
					renderer.material.mainTexture = Baryn_munich;	
				}
				//7
				if (PlayerPrefs.GetString ("ply_team") == "Paris Giants") {
					renderer.material.mainTexture = paris_saint_german;	
				}
				//8
				if (PlayerPrefs.GetString ("ply_team") == "Los Angles Tigers") {
					renderer.material.mainTexture = Los_Angels;	
				}
			}
		}


		// Swapped case: ply-tagged objects take the OOP_team shirt and oop-tagged ones the
		// ply_team shirt, so each side wears the other's colours.
		if (Application.loadedLevel == 4 && PlayerPrefs.GetString ("player_win") == "false") {
			print("player win == false");
			if(gameObject.tag=="ply")
			{
				//1
				if (PlayerPrefs.GetString ("OOP_team") == "Barca Demons") {	
					renderer.material.mainTexture = barca;		
				}
				//2
				if (PlayerPrefs.GetString ("OOP_team") == "Madrid Angles") {
					renderer.material.mainTexture = madrid;	
				}
				//3
				if (PlayerPrefs.GetString ("OOP_team") == "Manchester Devils") {
					renderer.material.mainTexture = man_united;	
				}
				//4
				if (PlayerPrefs.GetString ("OOP_team") == "West London Blues") {
					renderer.material.mainTexture = chelsea;	
				}
				//5
				if (PlayerPrefs.GetString ("OOP_team") == "Milan Galaxy") {
					renderer.material.mainTexture = Ac_Milan;	
				}
				//6
				if (PlayerPrefs.GetString ("OOP_team") == "Munich Knights") {
					renderer.material.mainTexture = Baryn_munich;	
				}
				//7
				if (PlayerPrefs.GetString ("OOP_team") == "Paris Giants") {
					renderer.material.mainTexture = paris_saint_german;	
				}
				//8
				if (PlayerPrefs.GetString ("OOP_team") == "Los Angles Tigers") {
					renderer.material.mainTexture = Los_Angels;	
				}
				
			}
			
			// Lookups read ply_team here, so an oop object ends with the same texture a ply object
			// gets in the first block.
			if(gameObject.tag=="oop")
			{
				//1
				if (PlayerPrefs.GetString ("ply_team") == "Barca Demons") {	
					renderer.material.mainTexture = barca;		
				}
				//2
				if (PlayerPrefs.GetString ("ply_team") == "Madrid Angles") {
					renderer.material.mainTexture = madrid;	
				}
				//3
				if (PlayerPrefs.GetString ("ply_team") == "Manchester Devils") {
					renderer.material.mainTexture = man_united;	
				}
				//4
				if (PlayerPrefs.GetString ("ply_team") == "West London Blues") {
					renderer.material.mainTexture = chelsea;	
				}
				//5
				if (PlayerPrefs.GetString ("ply_team") == "Milan Galaxy") {
					renderer.material.mainTexture = Ac_Milan;	
				}
				//6
				if (PlayerPrefs.GetString ("ply_team") == "Munich Knights") {
					renderer.material.mainTexture = Baryn_munich;	
				}
				//7
				if (PlayerPrefs.GetString ("ply_team") == "Paris Giants") {
					renderer.material.mainTexture = paris_saint_german;	
				}
				//8
				if (PlayerPrefs.GetString ("ply_team") == "Los Angles Tigers") {
					renderer.material.mainTexture = Los_Angels;	
				}
				
			}
		}
	
	}

	void OnGUI()
	{
	}


}
