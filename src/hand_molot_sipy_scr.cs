/*
 * Unless global.shild_act is set, any trigger entry costs one life_ and spawns boom here.
 */
using System;
using UnityEngine;
    
[Serializable]
    public class hand_molot_sipy_scr : MonoBehaviour
{
    public Transform boom;

    void OnTriggerEnter(Collider other)
{

    if (global.shild_act == false)
    {
        global.life_ -= 1;
        Instantiate(boom, transform.position, new Quaternion(0, 90, 0, 0));
    }
}
}
