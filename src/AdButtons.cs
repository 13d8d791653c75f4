/*
 * Empty Unity component: its Start and Update do nothing.
 */
using UnityEngine;

public class AdButtons : MonoBehaviour 
{
	void Start () 
	{
	}
	
	void Update () 
	{
	}
}
