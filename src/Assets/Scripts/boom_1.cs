/*
 * Each frame, flattens the object's rotation to the Z axis only, pins it at Z = -5, grows it in X
 * and Y, spins it, and schedules its own destruction.
 */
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
        Vector3 angles = this.transform.eulerAngles;
        angles.x = 0f;
        this.transform.eulerAngles = angles;
        angles = this.transform.eulerAngles;
        angles.y = 0f;
        this.transform.eulerAngles = angles;
        Vector3 position = this.transform.position;
        position.z = -5f;
        this.transform.position = position;
        // Scale grows by zoom_boom units per second on X and Y; with the default 1, about 0.15 is
        // added over 0.15 seconds.
        this.transform.localScale = this.transform.localScale + new Vector3(this.zoom_boom * 1 * Time.deltaTime, this.zoom_boom * 1 * Time.deltaTime, 0f);
        this.transform.Rotate(0f, 0f, 20f * Time.deltaTime);
        // With the default speed of 0.1, the delay is 1.5 × 0.1 = 0.15 seconds.
        UnityEngine.Object.Destroy(this.gameObject, 1.5f * this.speed);
    }
    public virtual void Main()
    {
    }
}
