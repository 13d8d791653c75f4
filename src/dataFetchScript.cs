/*
 * Fetches this game's ad settings at start: it finds the object named "DB" and has its DB
 * component GET a URL built from Account and gameAbbrev, keeping the returned request in results.
 */
using UnityEngine;

class dataFetchScript : MonoBehaviour
{
	public string gameAbbrev; //Please update this with the abbreviation field of your Game on the database.
	public string Account;

	private DB db;
	public WWW results;

	/*
     *Use the data available in results.text. 
     *This object receives the data as a plain text in the format:
     *7,3,2,1,4,9
     *
     *To parse this dataset and use the remote configuration feature;
     *extract the data and assign it to a string by using "results.text".
     *Split the string by keeping "," as the delimiter, 
     *and parse the string array for each of the remote
     *configuration to use ads according to the architecture you desire.
     */

    void Start()
    {
		db = GameObject.Find("DB").GetComponentInChildren<DB>();

		// The request finishes later; DB's coroutine stores the settings when it does.
		results = db.GET ("http://www.adconfig.example/getdata/"+Account+".php?ID="+gameAbbrev);
		        
    }
}
