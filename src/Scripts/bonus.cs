/*
 * A pickup that loops a three-frame texture animation. When a collider enters its trigger, it adds
 * bonus_up (20 by default) to global.bonus_, spawns explosionPrefab at its position and destroys
 * itself.
 */
using System;
using UnityEngine;

[Serializable]
public class bonus : MonoBehaviour
{
    public Texture Kadr_0;
    public Texture Kadr_1;
    public Texture Kadr_2;
    public float speed_animation;
    private float nextKADR;
    public int number_kadr;
    public Transform explosionPrefab;
    public int bonus_up;

    public bonus()
    {
        this.speed_animation = 0.5f;
        this.bonus_up = 20;
    }

    public virtual void Update()
    {
        // The index wraps before a texture is picked, so only 0, 1 or 2 is ever shown; it reaches
        // 3 only between frames.
        if (this.number_kadr > 2)
        {
            this.number_kadr = 0;
        }
        if (this.number_kadr == 0)
        {
            base.renderer.material.mainTexture = this.Kadr_0;
        }
        if (this.number_kadr == 1)
        {
            base.renderer.material.mainTexture = this.Kadr_1;
        }
        if (this.number_kadr == 2)
        {
            base.renderer.material.mainTexture = this.Kadr_2;
        }
        if (UnityEngine.Time.time > this.nextKADR)
        {
            this.nextKADR = UnityEngine.Time.time + this.speed_animation;
            this.number_kadr++;
        }
    }

    public virtual void OnTriggerEnter(Collider other)
    {
        // The entering collider is not checked, so any object entering the trigger collects the
        // pickup.
        global.bonus_ += this.bonus_up;
        UnityEngine.Object.Instantiate(this.explosionPrefab, this.transform.position, this.transform.rotation);
        UnityEngine.Object.Destroy(this.gameObject);
    }

    public virtual void Main()
    {
    }
}
