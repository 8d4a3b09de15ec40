using System;
using UnityEngine;
public class power_bones : MonoBehaviour
{
    public Transform explosionPrefab;
    public float  speed_; //скорость вращения
    public int stop_bonus; //остановка после сбора
    public float time_b; //скрыть бонус
    public power_bones() => this.speed_ = (float)100;
    public virtual void Update()
    {
        ((Component)this).transform.Rotate((float)0, (float)0, this.speed_ * Time.deltaTime);
        ((Component)this).renderer.enabled = true;
        if (this.stop_bonus == 1)
        {
            ((Component)this).renderer.enabled = false;
            this.time_b = this.time_b + Time.deltaTime;
            if (this.time_b > 10)
            {
                this.time_b = (float)0;
                this.stop_bonus = 0;
            }
        }
    }
    public virtual void OnTriggerEnter(Collider other)
    {
        if (this.stop_bonus == 0)
        {
            @global.power_ = @global.power_ + 1;
            this.stop_bonus = 1;
            UnityEngine.Object.Instantiate((UnityEngine.Object)this.explosionPrefab, this.transform.position, this.transform.rotation);
        }
    }
    public virtual void Main()
    {
    }
}
