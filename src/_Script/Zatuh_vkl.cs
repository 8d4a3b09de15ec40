/*
 * Sets the shared fade flag when any collider enters this trigger.
 */
using UnityEngine;
[System.Serializable]
public class Zatuh_vkl : MonoBehaviour {
	void OnTriggerEnter (Collider other) {
		global.zatuhanie_=true;
	}
}
