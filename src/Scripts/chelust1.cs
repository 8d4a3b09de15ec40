/*
 * Turns the object's local z rotation toward 5 degrees at 10°/s while rus is true, and toward 315
 * while it is false. Euler angles read back in the range 0 to 360, so opening from 315 wraps past
 * 360 to reach 5: a 50-degree travel taking 5 s. Each move stops only on a frame where the ceiling
 * of the angle equals its target.
 */
using System;
using UnityEngine;

[Serializable]
public class chelust1 : MonoBehaviour
{
    public bool rus;

    public chelust1()
    {
        this.rus = true;
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (this.rus)
        {
            if (((int)Mathf.Ceil(this.transform.localEulerAngles.z)) != 5)
            {
                float z = this.transform.localEulerAngles.z + (10f * UnityEngine.Time.deltaTime);
                Vector3 localEulerAngles = this.transform.localEulerAngles;
                localEulerAngles.z = z;
                this.transform.localEulerAngles = localEulerAngles;
            }
        }
        else if (((int)Mathf.Ceil(this.transform.localEulerAngles.z)) != 315)
        {
            float z2 = this.transform.localEulerAngles.z - (10f * UnityEngine.Time.deltaTime);
            Vector3 localEulerAngles2 = this.transform.localEulerAngles;
            localEulerAngles2.z = z2;
            this.transform.localEulerAngles = localEulerAngles2;
        }
    }

    public virtual void Main()
    {
    }
}
