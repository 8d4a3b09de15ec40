/*
 * Waits for hp_boss_3 (3 at start, lowered by baki_2) to reach 0, then spawns boom_boss_1 every
 * frame at a random point within ±6 in x and y. time_old_die holds the last time the count was
 * nonzero. Five seconds after that, global.zatuhanie_ is set. After six seconds, 12 is added to
 * global.bonus_ and the komiks_end scene is loaded.
 */
using System;
using UnityEngine;

[Serializable]
public class boss_end : MonoBehaviour
{
    public int hp_boss_3;
    public Transform boom_boss_1;
    public float time_old_die;

    public boss_end()
    {
        this.hp_boss_3 = 3;
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (this.hp_boss_3 == 0)
        {
            UnityEngine.Object.Instantiate(this.boom_boss_1, new Vector3(this.transform.position.x + UnityEngine.Random.Range(-6f, 6f), this.transform.position.y + UnityEngine.Random.Range(-6f, 6f), this.transform.position.z), new Quaternion(0f, 90f, 0f, 0f));
            if ((this.time_old_die + 5f) < UnityEngine.Time.time)
            {
                global.zatuhanie_ = true;
            }
            if ((this.time_old_die + 6f) < UnityEngine.Time.time)
            {
                global.bonus_ += 12;
                UnityEngine.Application.LoadLevel("komiks_end");
            }
        }
        else
        {
            this.time_old_die = UnityEngine.Time.time;
        }
    }

    public virtual void Main()
    {
    }
}
