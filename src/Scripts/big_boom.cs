/*
 * Plays a five-frame texture animation once and then destroys its object. number_kadr steps by one
 * each time game time passes nextKADR, which is then moved speed_animation seconds ahead; when the
 * index passes 4 the object is removed.
 */
using System;
using UnityEngine;

[Serializable]
public class big_boom : MonoBehaviour
{
    public Texture Kadr_0;
    public Texture Kadr_1;
    public Texture Kadr_2;
    public Texture Kadr_3;
    public Texture Kadr_4;
    public float speed_animation;
    private float nextKADR;
    public int number_kadr;

    public big_boom()
    {
        this.speed_animation = 0.5f;
    }

    public virtual void Update()
    {
        if (this.number_kadr > 4)
        {
            UnityEngine.Object.Destroy(this.gameObject);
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
        if (this.number_kadr == 3)
        {
            base.renderer.material.mainTexture = this.Kadr_3;
        }
        if (this.number_kadr == 4)
        {
            base.renderer.material.mainTexture = this.Kadr_4;
        }
        // nextKADR starts at 0, so the first step normally comes on the first Update. With
        // speed_animation 0.5, frames 1 to 4 then show for about 0.5 s each before the destroy.
        if (UnityEngine.Time.time > this.nextKADR)
        {
            this.nextKADR = UnityEngine.Time.time + this.speed_animation;
            this.number_kadr++;
        }
    }

    public virtual void Main()
    {
    }
}
