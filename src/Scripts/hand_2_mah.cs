using System;
using UnityEngine;

[Serializable]
public class hand_2_mah : MonoBehaviour
{
    public virtual void Update()
    {
        float num = 230f - Mathf.PingPong(UnityEngine.Time.time * 50f, 90f);
        Vector3 eulerAngles = this.transform.eulerAngles;
        eulerAngles.z = num;
        this.transform.eulerAngles = eulerAngles;
        int num2 = 0;
        Vector3 eulerAngles2 = this.transform.eulerAngles;
        eulerAngles2.x = (float)num2;
        this.transform.eulerAngles = eulerAngles2;
        int num3 = 0;
        Vector3 eulerAngles3 = this.transform.eulerAngles;
        eulerAngles3.y = (float)num3;
        this.transform.eulerAngles = eulerAngles3;
    }

    public virtual void Main()
    {
    }
}
