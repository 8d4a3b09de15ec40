/*
 * Shows one of six face textures, picked each frame from the shared emotion_ value; the class does
 * no timed frame stepping of its own.
 */
using UnityEngine;
public class herro_emocii : MonoBehaviour
{
    public Texture Kadr_0;
    public Texture Kadr_1;
    public Texture Kadr_2;
    public Texture Kadr_3;
    public Texture Kadr_4;
    public Texture Kadr_5;
    public float speed_animation; //скорость анимации
    float  nextKADR;    //интервал смены спрайта  
    public int number_kadr;
    public herro_emocii() => this.speed_animation = 1.5f;
    public virtual void Update()
    {
        this.number_kadr = @global.emotion_;
        // A value above 5 falls back to Kadr_0. A negative value matches no branch, so the current
        // texture stays as it is.
        if (this.number_kadr > 5)
            this.number_kadr = 0;
        if (this.number_kadr == 0)
            this.renderer.material.mainTexture = this.Kadr_0;
        if (this.number_kadr == 1)
            this.renderer.material.mainTexture = this.Kadr_1;
        if (this.number_kadr == 2)
            this.renderer.material.mainTexture = this.Kadr_2;
        if (this.number_kadr == 3)
            this.renderer.material.mainTexture = this.Kadr_3;
        if (this.number_kadr == 4)
            this.renderer.material.mainTexture = this.Kadr_4;
        if (this.number_kadr == 5)
            this.renderer.material.mainTexture = this.Kadr_5;
        // This timer is reset here, but nothing in this class reads it to change the texture. The
        // displayed frame depends on emotion_ alone.
        if (Time.time > this.nextKADR)
            this.nextKADR = Time.time + this.speed_animation;
    }
    public virtual void Main()
    {
    }
}
