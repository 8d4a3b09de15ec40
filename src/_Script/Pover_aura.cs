/*
 * Keeps this object's x and y on the target each frame, leaving z unchanged.
 */
using UnityEngine;
[System.Serializable]
public class Pover_aura : MonoBehaviour {
	public Transform target;
	void Update () {
		
		Vector3 pos = transform.position;
		pos.x = target.position.x;
		pos.y = target.position.y;
		transform.position = pos;
	}
}
