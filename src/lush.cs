/// <summary>
/// On collision, subtracts damag_ from global.life_ when weapon_ is 0 and no shield is active; with
/// a shield, it clears global.die_.
/// </summary>
[System.Serializable]
public class lush : UnityEngine.MonoBehaviour {
    public int damag_ = 2;
    public void OnCollisionEnter (UnityEngine.Collision collision) {
        if (global.weapon_ == 0 && global.shild_act == false) {
            global.life_ -= damag_;
        }
        if (global.shild_act == true) {
            global.die_ = false;
        }
    }
}
