/*
 * One-time trigger: entering it stores "Player Helper" as 1 in PlayerPrefs and sets help_on on the
 * hero's GUI_; once that key is 1, Update removes the object.
 */
using UnityEngine;

[System.Serializable]
public class helper : MonoBehaviour
{
	public GameObject hero_;
	
	public  helper ()
	{ //constructor begins
	
	// constructor ends
	}
	
	public virtual void Update ()
	{
	  if(PlayerPrefs.GetInt("Player Helper") == 1)
	  {
	  Destroy(gameObject);
	  }
	} // Update !!
	
	public virtual void OnTriggerEnter (Collider other)
	{
		PlayerPrefs.SetInt("Player Helper", 1);
		hero_.GetComponent<GUI_>().help_on=true;
		Destroy(gameObject);
	}
}
