/*
 * Loops a six-frame texture animation for the body. With each frame it writes a z offset into
 * head_position on the head's boss_2_head, and that script applies the offset to its local
 * position every frame. The offsets run -1, -0.8, -0.71, -0.8, -1, -0.8, so the head moves in and
 * out in step with the body's frames.
 */
using System;
using UnityEngine;

[Serializable]
public class boss_2_body : MonoBehaviour
{
    public Texture Kadr_0;
    public Texture Kadr_1;
    public Texture Kadr_2;
    public Texture Kadr_3;
    public Texture Kadr_4;
    public Texture Kadr_5;
    public GameObject head;
    public float speed_animation;
    private float nextKADR;
    public int number_kadr;

    public boss_2_body()
    {
        this.speed_animation = 0.5f;
    }

    public virtual void Update()
    {
        if (this.number_kadr > 5)
        {
            this.number_kadr = 0;
        }
        if (this.number_kadr == 0)
        {
            base.renderer.material.mainTexture = this.Kadr_0;
            // head must carry a boss_2_head component; otherwise GetComponent returns null and the
            // field write fails.
            this.head.GetComponent<boss_2_head>().head_position = -1f;
        }
        if (this.number_kadr == 1)
        {
            base.renderer.material.mainTexture = this.Kadr_1;
            this.head.GetComponent<boss_2_head>().head_position = -0.8f;
        }
        if (this.number_kadr == 2)
        {
            base.renderer.material.mainTexture = this.Kadr_2;
            this.head.GetComponent<boss_2_head>().head_position = -0.71f;
        }
        if (this.number_kadr == 3)
        {
            base.renderer.material.mainTexture = this.Kadr_3;
            this.head.GetComponent<boss_2_head>().head_position = -0.8f;
        }
        if (this.number_kadr == 4)
        {
            base.renderer.material.mainTexture = this.Kadr_4;
            this.head.GetComponent<boss_2_head>().head_position = -1f;
        }
        if (this.number_kadr == 5)
        {
            base.renderer.material.mainTexture = this.Kadr_5;
            this.head.GetComponent<boss_2_head>().head_position = -0.8f;
        }
        // Once game time passes nextKADR, the next change is scheduled speed_animation (0.5 s)
        // later and the index steps on. The wrap from 6 to 0 happens at the top of the following
        // Update.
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
