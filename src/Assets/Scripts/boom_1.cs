using System;
using UnityEngine;
public class boom_1 : MonoBehaviour
{
    public float zoom_boom;
    public float speed;
    public boom_1()
    {
        this.zoom_boom = 1f;
        this.speed = 0.1f;
    }
    public virtual void Update()
    {
        Vector3 angles = ((Component)this).transform.eulerAngles;
        angles.x = (float)0;
        ((Component)this).transform.eulerAngles = angles;
        angles = ((Component)this).transform.eulerAngles;
        angles.y = (float)0;
        ((Component)this).transform.eulerAngles = angles;
        Vector3 position = ((Component)this).transform.position;
        position.z = (float)-5;
        ((Component)this).transform.position = position;
        ((Component)this).transform.localScale = ((Component)this).transform.localScale + new Vector3(this.zoom_boom * 1 * Time.deltaTime, this.zoom_boom * 1 * Time.deltaTime, (float)0);
        ((Component)this).transform.Rotate((float)0, (float)0, ((float)20) * Time.deltaTime);
        UnityEngine.Object.Destroy((UnityEngine.Object)this.gameObject, ((float)1.5) * this.speed);
    }
    public virtual void Main()
    {
    }
}
