/*
 * Copies @global.sound_volume into the attached AudioSource's volume every frame, so changes apply
 * immediately.
 */
using UnityEngine;

[System.Serializable]
public class vol_sound : MonoBehaviour {
   
    public void Update() {
        audio.volume = @global.sound_volume;
    }
}
