/*
 * Each frame, gives the saw a random scale on each axis so it jitters, and loops its texture
 * through three frames, changing every speed_animation seconds.
 */
using System;
using UnityEngine;
public class saw_weapon_saw : MonoBehaviour
{
    public Texture Kadr_0;
    public Texture Kadr_1;
    public Texture Kadr_2;
    public float speed_animation; //скорость анимации
    float  nextKADR;    //интервал смены спрайта
    public int number_kadr;
    public saw_weapon_saw() => this.speed_animation = 0.5f;
    public virtual void Update()
    {
        // Each axis is drawn on its own from 0.9 to 1.1, so the shape can stretch unevenly from
        // one frame to the next.
        this.transform.localScale = new Vector3(UnityEngine.Random.Range(0.9f, 1.1f), UnityEngine.Random.Range(0.9f, 1.1f), UnityEngine.Random.Range(0.9f, 1.1f));
        // Wraps the counter back to 0 after frame 2, so the textures cycle 0, 1, 2.
        if (this.number_kadr > 2)
            this.number_kadr = 0;
        if (this.number_kadr == 0)
            this.renderer.material.mainTexture = this.Kadr_0;
        if (this.number_kadr == 1)
            this.renderer.material.mainTexture = this.Kadr_1;
        if (this.number_kadr == 2)
            this.renderer.material.mainTexture = this.Kadr_2;
        if (Time.time > this.nextKADR)
        {
            this.nextKADR = Time.time + this.speed_animation;
            this.number_kadr = this.number_kadr + 1;
        }
    }
    public virtual void Main()
    {
    }
}
