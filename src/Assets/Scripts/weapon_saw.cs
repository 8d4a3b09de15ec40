/*
 * Each frame, copies target's X and Y onto this object while keeping its own Z, so it follows the
 * target in the plane.
 */
using UnityEngine;
public class weapon_saw : MonoBehaviour
{
    public Transform target;
    public weapon_saw()
    {
    }
    public virtual void Update()
    {
        Vector3 position = this.transform.position;
        position.x = this.target.position.x;
        this.transform.position = position;
        position = this.transform.position;
        position.y = this.target.position.y;
        this.transform.position = position;
    }
    public virtual void Main()
    {
    }
}
