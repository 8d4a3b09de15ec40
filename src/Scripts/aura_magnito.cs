/*
 * Every frame sets each scale axis to its own random value between 0.8 and 1.2, so the object
 * flickers in size.
 */
using System;
using UnityEngine;

[Serializable]
public class aura_magnito : MonoBehaviour
{
    public aura_magnito()
    {
    }

    public virtual void Update()
    {
        this.transform.localScale = new Vector3(UnityEngine.Random.Range(0.8f, 1.2f), UnityEngine.Random.Range(0.8f, 1.2f), UnityEngine.Random.Range(0.8f, 1.2f));
    }

    public virtual void Main()
    {
    }
}
