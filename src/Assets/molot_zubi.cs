/*
 * On trigger contact, sets @global.die_ and spawns boom when weapon_ is 0; an active shield then
 * clears die_ again.
 */
using UnityEngine;

[System.Serializable]
public class molot_zubi : MonoBehaviour{
	public Transform boom;


public void OnTriggerEnter (Collider other) {
		if(@global.weapon_ == 0)
		{
		@global.die_ = true;
		
		Instantiate (boom , transform.position, new Quaternion(0,90,0,0));
		}
		if(@global.shild_act == true)
		{
		@global.die_ = false;
		}
	}
}
