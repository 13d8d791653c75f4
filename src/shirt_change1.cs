/*
 * Sets this object's shirt texture once, at start, but only in level 5, using team names saved in
 * PlayerPrefs. With player_win "true", oop-tagged objects wear the OOP_team shirt and ply-tagged
 * ones the ply_team shirt; with "false" the teams swap. Any other player_win value, any other tag,
 * or a team name matching none of the eight leaves the texture unchanged.
 */
using UnityEngine;

public class shirt_change1 : MonoBehaviour {
	/// <summary>
	/// Inspector-assigned shirts, one per team, chosen by the exact names tested below.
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
		// Outside level 5 the whole method does nothing, so the object keeps the texture from its
		// material.
		if (Application.loadedLevel == 5) {
			// player_win is compared as text; "True" or "1" would match neither branch.
			if (PlayerPrefs.GetString("player_win") == "true") {

				if(gameObject.tag=="oop")
				{
				//1
				if (PlayerPrefs.GetString ("OOP_team") == "Barca Demons") {	
					// renderer.material gives this renderer its own material instance, so only
					// this object's shirt changes.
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
					// A name like "Los Angles Tigers" must be stored with exactly this spelling to
					// select Los_Angels.
					renderer.material.mainTexture = Los_Angels;	
				}

				}

				// Same eight tests as above, keyed on ply_team.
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

			// Not an else: the stored value is read again, and since it cannot equal both strings
			// only one branch runs.
			if (PlayerPrefs.GetString("player_win") == "false") {

				// Swapped mapping: a ply object now shows the OOP_team shirt, e.g. OOP_team "Paris
				// Giants" gives paris_saint_german here.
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
				
				// oop objects take the ply_team shirt, the mirror of the ply block above.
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
	
		
	
	}
	
	// Update is called once per frame 
	void Update () {
		
	}
	
	void OnGUI()
	{
	}
	
	
}
