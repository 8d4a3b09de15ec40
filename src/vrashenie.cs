/*
 * Spins the object about its local Y axis at speed_ degrees per second; Start does nothing.
 */
using UnityEngine;

[System.Serializable]
public class vrashenie : MonoBehaviour {

    public float speed_ = 100.0f;
    public void Start () {
    
    }
    
    public void Update () {
    transform.Rotate(0,speed_ * Time.deltaTime,0);
    
    }
}
