/*
 * Removes its object about one second after its first Update call.
 */
using System;
using UnityEngine;
    
[Serializable]
public class boombonus : MonoBehaviour
{
	
	void Update () 
	{
	
	Destroy(gameObject, 1);
	}
}
