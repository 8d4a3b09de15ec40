/*
 * Tracks a target's hit points in bak_hp, which starts at 4 and drops by one on each collision
 * while global.weapon_saw is set. It shows Kadr_4 down to Kadr_0 to match. At zero it disables its
 * collider, lowers hp_boss_3 on boss_end, flags the boss_3 on baska for destruction and adds 100
 * to global.bonus_. Every collision, with or without the saw, also puts baska into alert 1 and
 * sets safe on the other heads that are still at alert 0.
 */
using System;
using UnityEngine;

[Serializable]
public class baki_2 : MonoBehaviour
{
    public Texture Kadr_0;
    public Texture Kadr_1;
    public Texture Kadr_2;
    public Texture Kadr_3;
    public Texture Kadr_4;
    public int bak_hp;
    public Transform boom_;
    public bool stop_bak;
    public GameObject baska;
    public GameObject baska_1;
    public GameObject baska_2;
    public GameObject boss_end;

    public baki_2()
    {
        this.bak_hp = 4;
    }

    public virtual void Update()
    {
        // stop_bak is set only in the next block, so both blocks run in the same frame and neither
        // runs again.
        if ((this.bak_hp <= 0) && (!this.stop_bak))
        {
            base.collider.enabled = false;
            this.boss_end.GetComponent<boss_end>().hp_boss_3--;
            this.baska.GetComponent<boss_3>().destroy_ = true;
        }
        if ((this.bak_hp <= 0) && (!this.stop_bak))
        {
            global.bonus_ += 100;
            this.stop_bak = true;
        }
        if (this.bak_hp <= 0)
        {
            // A count below zero still shows Kadr_0; values above 4 leave the texture unchanged.
            base.renderer.material.mainTexture = this.Kadr_0;
        }
        if (this.bak_hp == 1)
        {
            base.renderer.material.mainTexture = this.Kadr_1;
        }
        if (this.bak_hp == 2)
        {
            base.renderer.material.mainTexture = this.Kadr_2;
        }
        if (this.bak_hp == 3)
        {
            base.renderer.material.mainTexture = this.Kadr_3;
        }
        if (this.bak_hp == 4)
        {
            base.renderer.material.mainTexture = this.Kadr_4;
        }
    }

    public virtual void OnCollisionEnter(Collision collision)
    {
        this.baska.GetComponent<boss_3>().alert = 1;
        if (this.baska_1 && this.baska_1.GetComponent<boss_3>().alert == 0)
        {
            this.baska_1.GetComponent<boss_3>().safe = true;
        }
        if (this.baska_2 && this.baska_2.GetComponent<boss_3>().alert == 0)
        {
            this.baska_2.GetComponent<boss_3>().safe = true;
        }
        if (global.weapon_saw)
        {
            // boom is spawned only when a hit is counted, not on every collision.
            UnityEngine.Object.Instantiate(this.boom_, this.transform.position, new Quaternion(0f, 90f, 0f, 0f));
            this.bak_hp--;
        }
    }

    public virtual void Main()
    {
    }
}
