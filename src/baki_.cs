/// <summary>
/// Implements a damageable object with four hit points that loses one point per collision while
/// global.weapon_saw is set, spawning boom_ each time. Its texture shows the remaining points. The
/// first Update at zero or below disables its collider, adds 100 to global.bonus_ and decrements
/// global.boss_2_life.
/// </summary>
[System.Serializable]
public class baki_ : UnityEngine.MonoBehaviour {
    public UnityEngine.Texture Kadr_0;
    public UnityEngine.Texture Kadr_1;
    public UnityEngine.Texture Kadr_2;
    public UnityEngine.Texture Kadr_3;
    public UnityEngine.Texture Kadr_4;
    public int bak_hp = 4;
    public UnityEngine.Transform boom_;
    public bool stop_bak;
    public void Update () {
        if (bak_hp <= 0) {
            // With the collider off, no further collisions arrive, so bak_hp stops changing.
            this.collider.enabled = false;
        }
        if (bak_hp <= 0 && stop_bak != true) {
            global.bonus_ += 100;
            global.boss_2_life--;
            // Because Update keeps seeing hp <= 0, stop_bak makes the reward and the boss_2_life
            // decrement happen only once.
            stop_bak = true;
        }
        if (bak_hp <= 0) {
            this.renderer.material.mainTexture = Kadr_0;
        }
        if (bak_hp == 1) {
            this.renderer.material.mainTexture = Kadr_1;
        }
        if (bak_hp == 2) {
            this.renderer.material.mainTexture = Kadr_2;
        }
        if (bak_hp == 3) {
            this.renderer.material.mainTexture = Kadr_3;
        }
        if (bak_hp == 4) {
            this.renderer.material.mainTexture = Kadr_4;
        }
    }
    public void OnCollisionEnter (UnityEngine.Collision collision) {
        if (global.weapon_saw == true) {
            UnityEngine.Object.Instantiate(boom_, this.transform.position, new UnityEngine.Quaternion(0, 90, 0, 0));
            bak_hp--;
        }
    }
}
