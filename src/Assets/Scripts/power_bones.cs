/*
 * Spins a bonus at speed_ degrees per second. On the first trigger contact it adds 1 to the shared
 * power_, spawns explosionPrefab and hides itself. After 10 seconds it shows again and can be
 * collected again.
 */
using System;
using UnityEngine;
public class power_bones : MonoBehaviour
{
    public Transform explosionPrefab;
    public float  speed_; //скорость вращения
    public int stop_bonus; //остановка после сбора
    public float time_b; //скрыть бонус
    public power_bones() => this.speed_ = 100f;
    public virtual void Update()
    {
        this.transform.Rotate(0f, 0f, this.speed_ * Time.deltaTime);
        // Visibility is turned back on every frame, then turned off again below while the bonus is
        // collected; the object stays in place the whole time.
        this.renderer.enabled = true;
        if (this.stop_bonus == 1)
        {
            this.renderer.enabled = false;
            this.time_b = this.time_b + Time.deltaTime;
            // time_b counts the hidden time from 0; once it passes 10 seconds, both counters
            // reset.
            if (this.time_b > 10)
            {
                this.time_b = 0f;
                this.stop_bonus = 0;
            }
        }
    }
    public virtual void OnTriggerEnter(Collider other)
    {
        // This guard stops repeat collection while the bonus is hidden, because the collider still
        // receives contacts.
        if (this.stop_bonus == 0)
        {
            @global.power_ = @global.power_ + 1;
            this.stop_bonus = 1;
            UnityEngine.Object.Instantiate(this.explosionPrefab, this.transform.position, this.transform.rotation);
        }
    }
    public virtual void Main()
    {
    }
}
