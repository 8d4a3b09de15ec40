/*
 * A collectible card that loops a three-frame texture animation. If global.karta_1 is already set,
 * Start removes the card. On trigger entry it records the card, adds 40 to global.bonus_, spawns
 * explosionPrefab and destroys itself.
 */
using System;
using UnityEngine;

[Serializable]
public class collection_list_1 : MonoBehaviour
{
    public Texture Kadr_0;
    public Texture Kadr_1;
    public Texture Kadr_2;
    public float speed_animation;
    private float nextKADR;
    public int number_kadr;
    public Transform explosionPrefab;

    public collection_list_1()
    {
        this.speed_animation = 0.5f;
    }

    public virtual void Start()
    {
        if (global.karta_1)
        {
            UnityEngine.Object.Destroy(this.gameObject);
        }
    }

    public virtual void Update()
    {
        // The index wraps before a texture is picked, so only Kadr_0 to Kadr_2 are shown.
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
        // The PlayerPrefs key persists across game sessions, while global.karta_1 is the flag
        // Start checks when the scene loads again.
        UnityEngine.PlayerPrefs.SetInt("Karta_1", 1);
        global.karta_1 = true;
        global.bonus_ += 40;
        UnityEngine.Object.Instantiate(this.explosionPrefab, this.transform.position, this.transform.rotation);
        UnityEngine.Object.Destroy(this.gameObject);
    }

    public virtual void Main()
    {
    }
}
