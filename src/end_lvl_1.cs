/*
 * Loads the komiks_2 scene when any collider enters this object's trigger.
 */
using UnityEngine;

[System.Serializable]
public class end_lvl_1 : MonoBehaviour
{
	public end_lvl_1 ()
	{ //constructor begins
	
	// constructor ends
	}
	
	public virtual void OnTriggerEnter (Collider other)
	{
		Application.LoadLevel("komiks_2");
	}
}
