/*
 * Loads the komiks_3 scene as soon as any collider enters this object's trigger.
 */
using UnityEngine;

[System.Serializable]
public class end_lvl_1_boss : MonoBehaviour
{
	public end_lvl_1_boss ()
	{ //constructor begins
	
	// constructor ends
	}
	
	public virtual void OnTriggerEnter (Collider other)
	{
		Application.LoadLevel("komiks_3");
	}
}
