/*
 * Spins the object about its local Z axis at speed_ degrees per second.
 */
using UnityEngine;

[System.Serializable]
public class pila : MonoBehaviour {

    public float speed_ = 100.0f;

    public void Update() {
        transform.Rotate(0,0, speed_ * Time.deltaTime);

    }
}
