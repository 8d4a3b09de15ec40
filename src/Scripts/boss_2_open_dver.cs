/*
 * Holds a door at local z rotation 0 until global.boss_2_life reaches 0, then sets dver_open and
 * snaps the door to 90. This script never clears dver_open, so the door stays at 90 even if the
 * life value changes later.
 */
using System;
using UnityEngine;

[Serializable]
public class boss_2_open_dver : MonoBehaviour
{
    public float speed_;
    public bool dver_open;
    public float test;

    public boss_2_open_dver()
    {
        this.speed_ = 100f;
    }

    public virtual void Update()
    {
        if (global.boss_2_life == 0)
        {
            this.dver_open = true;
        }
        if (!this.dver_open)
        {
            Vector3 localEulerAngles = this.transform.localEulerAngles;
            localEulerAngles.z = 0f;
            this.transform.localEulerAngles = localEulerAngles;
        }
        if (this.dver_open)
        {
            Vector3 localEulerAngles2 = this.transform.localEulerAngles;
            localEulerAngles2.z = 90f;
            this.transform.localEulerAngles = localEulerAngles2;
        }
    }

    public virtual void Main()
    {
    }
}
