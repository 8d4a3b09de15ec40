/*
 * On any collision, spawns boom and sets global.die_ when global.weapon_ is 0. global.shild_act
 * then clears die_ again, so an active shield cancels that death.
 */
using System;
using UnityEngine;

[Serializable]
public class panzer : MonoBehaviour
{
    public Transform boom;

    public panzer()
    {
    }

    public virtual void OnCollisionEnter(Collision collision)
    {
        UnityEngine.Object.Instantiate(this.boom, this.transform.position, new Quaternion(0f, 90f, 0f, 0f));
        if (global.weapon_ == 0)
        {
            global.die_ = true;
        }
        if (global.shild_act)
        {
            global.die_ = false;
        }
    }

    public virtual void Main()
    {
    }
}
