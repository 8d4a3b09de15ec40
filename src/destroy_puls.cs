/*
 * Keeps this object 0.61 units right of the target at the target's height, and destroys it once
 * its x passes -13.5, that is once the target's x exceeds -14.11.
 */
using UnityEngine;

[System.Serializable]
public class destroy_puls : MonoBehaviour
{
	public Transform target;
	public  destroy_puls ()
	{ //constructor begins
	
	// constructor ends
	}
	
	
	public virtual void Update()
	{
		Vector3 v_x = transform.position;
		v_x.x = target.position.x+0.61f;
		transform.position=v_x;
		
		Vector3 v_y = transform.position;
		v_y.y = target.position.y;
		transform.position=v_y;
		
		if(transform.position.x>-13.5f){Destroy(gameObject);}
	}
}
