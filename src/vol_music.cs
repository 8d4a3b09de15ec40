/*
 * Copies @global.music_volume into the attached AudioSource's volume every frame, so changes apply
 * immediately.
 */
using UnityEngine;

[System.Serializable]
public class vol_music : MonoBehaviour {

    public void Update() {
        audio.volume = @global.music_volume;
    }
}
