/*
 * Swings the object's world z rotation between 230 and 140 degrees. A PingPong of time*50 over 90
 * gives a 1.8 s sweep each way, and x and y rotation are reset to 0 every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class hand_2_mah : MonoBehaviour
{
    public virtual void Update()
    {
        Vector3 eulerAngles = this.transform.eulerAngles;
        eulerAngles.z = 230f - Mathf.PingPong(UnityEngine.Time.time * 50f, 90f);
        this.transform.eulerAngles = eulerAngles;
        Vector3 eulerAngles2 = this.transform.eulerAngles;
        eulerAngles2.x = 0f;
        this.transform.eulerAngles = eulerAngles2;
        Vector3 eulerAngles3 = this.transform.eulerAngles;
        eulerAngles3.y = 0f;
        this.transform.eulerAngles = eulerAngles3;
    }

    public virtual void Main()
    {
    }
}
