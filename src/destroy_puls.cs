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
		float _v_x = target.position.x+0.61f;
		v_x.x = _v_x;
		transform.position=v_x;
		
		Vector3 v_y = transform.position;
		float _v_y = target.position.y;
		v_y.y = _v_y;
		transform.position=v_y;
		
		if(transform.position.x>-13.5f){Destroy(gameObject);}
	}
}
