/*
 * Each frame aims at target, then pins the Y Euler angle to 90, keeping only LookAt's other two
 * angles.
 */
using UnityEngine;

[System.Serializable]
public class loock : MonoBehaviour{
public Transform target;
    public void Update() {
        transform.LookAt(target);
        Vector3 angles = transform.eulerAngles;
        angles.y = 90;
        transform.eulerAngles = angles;
    }

}
