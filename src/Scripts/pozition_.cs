/*
 * While bashka is assigned, copies its world x into this object's position every frame. The object
 * follows that transform sideways and keeps its own y and z.
 */
using System;
using UnityEngine;

[Serializable]
public class pozition_ : MonoBehaviour
{
    public Transform bashka;

    public pozition_()
    {
    }

    public virtual void Update()
    {
        if (this.bashka)
        {
            float x = this.bashka.transform.position.x;
            Vector3 position = this.transform.position;
            position.x = x;
            this.transform.position = position;
        }
    }

    public virtual void Main()
    {
    }
}
