/*
 * Spawns boom at this pose on every frame Y is above 12.1 (min false) or below 0.9 (min true);
 * test mirrors the current Y.
 */
using UnityEngine;

[System.Serializable]
public class molot_boom : MonoBehaviour{
public float test = 0.0f;
	public Transform boom;
	public bool min = false;

    public void Update() {
       test = transform.position.y;
	   if(transform.position.y > 12.1f && !min)
	   {
	   Instantiate (boom , transform.position, transform.rotation);
	   }
	   if(transform.position.y < 0.9f && min == true)
	   {
	   Instantiate (boom , transform.position, transform.rotation);
	   
	   }
    }
}
