/*
 * Sets a door's world z rotation from global.start_game and the flag a. Before the game starts, it
 * snaps to 90 when a is false and to 0 when a is true. Once the game starts, it turns at speed_
 * degrees per second: up while a is set until past 87, and down while a is clear until under 3. It
 * then zeroes speed_, so the door stops.
 */
using System;
using UnityEngine;

[Serializable]
public class dver_open : MonoBehaviour
{
    public float speed_;
    public bool a;

    public dver_open()
    {
        this.speed_ = 100f;
    }

    public virtual void Update()
    {
        if (!global.start_game)
        {
            if (!this.a)
            {
                Vector3 eulerAngles = this.transform.eulerAngles;
                eulerAngles.z = 90f;
                this.transform.eulerAngles = eulerAngles;
            }
            if (this.a)
            {
                Vector3 eulerAngles2 = this.transform.eulerAngles;
                eulerAngles2.z = 0f;
                this.transform.eulerAngles = eulerAngles2;
            }
        }
        else
        {
            if (this.a)
            {
                this.transform.Rotate(0f, 0f, this.speed_ * UnityEngine.Time.deltaTime);
                // At 100°/s and 60 frames per second a step is about 1.7 degrees, so the door
                // settles a little past 87. With speed_ zeroed and not restored here, it moves
                // only once.
                if (this.transform.eulerAngles.z > 87f)
                {
                    this.speed_ = 0f;
                }
            }
            if (!this.a)
            {
                this.transform.Rotate(0f, 0f, -this.speed_ * UnityEngine.Time.deltaTime);
                if (this.transform.eulerAngles.z < 3f)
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
