/*
 * Loops a pickup through three textures. On any trigger contact it spawns explosionPrefab and
 * destroys itself, without touching shared state or saved settings.
 */
using System;
using UnityEngine;
public class list_bonus : MonoBehaviour
{
    public Texture Kadr_0;
    public Texture Kadr_1;
    public Texture Kadr_2;
    public float speed_animation; //скорость анимации
    float  nextKADR;    //интервал смены спрайта
    public int number_kadr;
    public Transform explosionPrefab;
    public list_bonus() => this.speed_animation = 0.5f;
    public virtual void Update()
    {
        // Wraps the counter back to 0 after frame 2, so the textures cycle 0, 1, 2.
        if (this.number_kadr > 2)
            this.number_kadr = 0;
        if (this.number_kadr == 0)
            this.renderer.material.mainTexture = this.Kadr_0;
        if (this.number_kadr == 1)
            this.renderer.material.mainTexture = this.Kadr_1;
        if (this.number_kadr == 2)
            this.renderer.material.mainTexture = this.Kadr_2;
        // nextKADR starts at 0, so the first Update advances at once. After that, the frame
        // changes every speed_animation seconds, 0.5 by default.
        if (Time.time > this.nextKADR)
        {
            this.nextKADR = Time.time + this.speed_animation;
            this.number_kadr = this.number_kadr + 1;
        }
    }
    public virtual void OnTriggerEnter(Collider other)
    {
        UnityEngine.Object.Instantiate(this.explosionPrefab, this.transform.position, this.transform.rotation);
        UnityEngine.Object.Destroy(this.gameObject);
    }
    public virtual void Main()
    {
    }
}
