/*
 * Sets a door's local z rotation from global.start_game. While start_game is set, the door snaps
 * to 90, or to 180 when dver_open is set. Otherwise it rotates at speed_ degrees per second until
 * it passes its limit, then sets speed_ to 0.
 */
using System;
using UnityEngine;

[Serializable]
public class dver_close : MonoBehaviour
{
    public float speed_;
    public bool dver_open;

    public dver_close()
    {
        this.speed_ = 100f;
    }

    public virtual void Update()
    {
        if (global.start_game)
        {
            if (!this.dver_open)
            {
                Vector3 localEulerAngles = this.transform.localEulerAngles;
                localEulerAngles.z = 90f;
                this.transform.localEulerAngles = localEulerAngles;
            }
            if (this.dver_open)
            {
                Vector3 localEulerAngles2 = this.transform.localEulerAngles;
                localEulerAngles2.z = 180f;
                this.transform.localEulerAngles = localEulerAngles2;
            }
        }
        else
        {
            if (this.dver_open)
            {
                this.transform.Rotate(0f, 0f, this.speed_ * UnityEngine.Time.deltaTime);
                // Opening stops on the first frame past 90. speed_ is not restored in this script,
                // so the door then stays put even if dver_open changes.
                if (this.transform.localEulerAngles.z > 90f)
                {
                    this.speed_ = 0f;
                }
            }
            if (!this.dver_open)
            {
                this.transform.Rotate(0f, 0f, -this.speed_ * UnityEngine.Time.deltaTime);
                // Closing stops on the first frame whose read-back angle is below 180; a door
                // already under 180 stops on its first frame.
                if (this.transform.localEulerAngles.z < 180f)
                {
                    this.speed_ = 0f;
                }
            }
        }
    }

    public virtual void Main()
    {
    }
}
