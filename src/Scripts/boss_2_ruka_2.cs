/*
 * A boss arm with _hp 5. A collision while global.weapon_saw is set costs one hit point and spawns
 * pilenie at the pila transform. Otherwise a collision costs one global.life_ unless
 * global.shild_act is set. At zero or below, the arm adds 500 to global.bonus_ and destroys
 * itself.
 */
using System;
using UnityEngine;

[Serializable]
public class boss_2_ruka_2 : MonoBehaviour
{
    public int _hp;
    public Transform pilenie;
    public Transform pila;

    public boss_2_ruka_2()
    {
        this._hp = 5;
    }

    public virtual void Update()
    {
        if (this._hp <= 0)
        {
            global.bonus_ += 500;
            UnityEngine.Object.Destroy(this.gameObject);
        }
    }

    public virtual void OnCollisionEnter(Collision collision)
    {
        if (!global.shild_act && !global.weapon_saw)
        {
            global.life_--;
        }
        if (global.weapon_saw)
        {
            this._hp--;
            UnityEngine.Object.Instantiate(this.pilenie, this.pila.transform.position, this.transform.rotation);
        }
    }

    public virtual void Main()
    {
    }
}
