/*
 * Sets the shared @global.finish_game flag when any collider enters this trigger.
 */
using UnityEngine;

[System.Serializable]
public class koneckt_finish_ckr : MonoBehaviour{
	public void OnTriggerEnter (Collider other) {
		@global.finish_game = true;

	}
}
