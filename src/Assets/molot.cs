/*
 * Bobs the object on Y between 9.5 and 3.5 over a 12-second cycle, keeping X and Z.
 */
using UnityEngine;

[System.Serializable]
public class molot : MonoBehaviour{
public void Update() {

        // PingPong gives 0 to 6 and back, so 3 minus that runs from 3 to -3, offset by 6.5.
        float y = 6.5f + (3-Mathf.PingPong(Time.time, 6));
        Vector3 position = transform.position;
        position.y = y;
        transform.position = position;

    }
}
