/*
 * Moves the object back and forth around the position recorded in Start: along x, or along y when
 * napravlenie_y is set. The offset is hod_/2 minus a PingPong of game time scaled by koof_, so the
 * swing is centred on the start point.
 */
using System;
using UnityEngine;

[Serializable]
public class Pila_tuda_suda : MonoBehaviour
{
    public float pozition_x;
    public float pozition_y;
    public int koof_;
    public float hod_;
    public bool napravlenie_y;

    public Pila_tuda_suda()
    {
        this.koof_ = 1;
        this.hod_ = 3f;
    }

    public virtual void Start()
    {
        this.pozition_x = this.transform.position.x;
        this.pozition_y = this.transform.position.y;
    }

    public virtual void Update()
    {
        if (!this.napravlenie_y)
        {
            // With hod_ 3 and koof_ 1, PingPong runs 0 to 3 and back, so x swings from start+1.5
            // down to start-1.5 and back again.
            float x = this.pozition_x + (this.hod_ / 2f - (Mathf.PingPong(UnityEngine.Time.time, this.hod_) * this.koof_));
            Vector3 position = this.transform.position;
            position.x = x;
            this.transform.position = position;
        }
        if (this.napravlenie_y)
        {
            float y = this.pozition_y + (this.hod_ / 2f - (Mathf.PingPong(UnityEngine.Time.time, this.hod_) * this.koof_));
            Vector3 position2 = this.transform.position;
            position2.y = y;
            this.transform.position = position2;
        }
    }

    public virtual void Main()
    {
    }
}
