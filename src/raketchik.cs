/// <summary>
/// Enemy whose collision outcome depends on the global weapon state: weapon_ 0 sets global.die_, a
/// shield clears it, and a saw clears it, adds 150 bonus, clears global.hammer_act, spawns pilenie
/// and die effects and destroys the object.
/// </summary>
[System.Serializable]
public class raketchik : UnityEngine.MonoBehaviour {
    public UnityEngine.Transform pilenie;
    public UnityEngine.Transform boom;
    public UnityEngine.Transform die;
    public void OnCollisionEnter (UnityEngine.Collision collision) {
        if (global.weapon_ == 0) {
            global.die_ = true;
        }
        if (global.shild_act == true) {
            global.die_ = false;
        }
        // Checked last, so the saw overrides the die_ set above.
        if (global.weapon_saw == true) {
            global.die_ = false;
            global.bonus_ += 150;
            global.hammer_act = false;
            UnityEngine.Object.Instantiate(pilenie, this.transform.position, this.transform.rotation);
            UnityEngine.Object.Instantiate(die, this.transform.position, this.transform.rotation);
            UnityEngine.Object.Destroy(this.gameObject);
        }
    }
}
