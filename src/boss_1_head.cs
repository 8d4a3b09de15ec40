/// <summary>
/// Loops a six-frame texture animation on this object's material, moving to the next texture of
/// Kadr_0 to Kadr_5 each time speed_animation seconds pass and wrapping back to Kadr_0.
/// </summary>
[System.Serializable]
public class boss_1_head : UnityEngine.MonoBehaviour {
    public UnityEngine.Texture Kadr_0;
    public UnityEngine.Texture Kadr_1;
    public UnityEngine.Texture Kadr_2;
    public UnityEngine.Texture Kadr_3;
    public UnityEngine.Texture Kadr_4;
    public UnityEngine.Texture Kadr_5;
    public float speed_animation = 0.5f;
    float nextKADR;
    public int number_kadr;
    public void Update () {
        // The wrap happens before the texture is chosen, so a value of 6 is never shown.
        if (number_kadr > 5) {
            number_kadr = 0;
        }
        if (number_kadr == 0) {
            this.renderer.material.mainTexture = Kadr_0;
        }
        if (number_kadr == 1) {
            this.renderer.material.mainTexture = Kadr_1;
        }
        if (number_kadr == 2) {
            this.renderer.material.mainTexture = Kadr_2;
        }
        if (number_kadr == 3) {
            this.renderer.material.mainTexture = Kadr_3;
        }
        if (number_kadr == 4) {
            this.renderer.material.mainTexture = Kadr_4;
        }
        if (number_kadr == 5) {
            this.renderer.material.mainTexture = Kadr_5;
        }
        // nextKADR starts at 0, so the first Update sets Kadr_0 and immediately advances to frame
        // 1.
        if (UnityEngine.Time.time <= nextKADR) {
        }
        else {
            nextKADR = UnityEngine.Time.time + speed_animation;
            number_kadr += 1;
        }
    }
}
