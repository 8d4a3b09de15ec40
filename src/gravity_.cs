using UnityEngine;

[System.Serializable]
public class gravity_ : MonoBehaviour
{
	public  gravity_ ()
	{ //constructor begins
	
	// constructor ends
	}
	
	/// <summary>
	/// Unity still calls this empty Update every frame while the component is enabled.
	/// </summary>
	public virtual void Update (){}
}
