using UnityEngine;
public class weapon_saw : MonoBehaviour
{
    public Transform target;
    public weapon_saw()
    {
    }
    public virtual void Update()
    {
        Vector3 position = ((Component)this).transform.position;
        position.x = this.target.position.x;
        ((Component)this).transform.position = position;
        position = ((Component)this).transform.position;
        position.y = this.target.position.y;
        ((Component)this).transform.position = position;
    }
    public virtual void Main()
    {
    }
}
