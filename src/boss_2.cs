/// <summary>
/// Boss controller that sets global.boss_2_life to 3 at start; baki_ objects decrement it. While
/// life is exactly 0, it spawns boom_boss_1 explosions every chestota seconds at random offsets of
/// ±3 in x and 0 to 6 in y. Five seconds later it adds 1900 bonus, activates boss_2_die_ and
/// destroys itself.
/// </summary>
[System.Serializable]
public class boss_2 : UnityEngine.MonoBehaviour {
    public float chestota = 0.2f;
    public float time_old;
    public float old_time;
    public UnityEngine.Transform boom_boss_1;
    public UnityEngine.Transform boss_2_die_;
    public float time_old_die;
    public void Start () => global.boss_2_life = 3;
    public void Update () {
        if (global.boss_2_life == 0) {
            if (UnityEngine.Time.time <= old_time + chestota) {
            }
            else {
                UnityEngine.Object.Instantiate(boom_boss_1, new UnityEngine.Vector3(this.transform.position.x + UnityEngine.Random.Range(-3f, 3f), this.transform.position.y + UnityEngine.Random.Range(0f, 6f), this.transform.position.z), new UnityEngine.Quaternion(0, 90, 0, 0));
                old_time = UnityEngine.Time.time;
            }
            if (time_old_die + 5 >= UnityEngine.Time.time) {
            }
            else {
                global.bonus_ += 1900;
                boss_2_die_.active = true;
                UnityEngine.Object.Destroy(this.gameObject);
            }
        }
        else {
            // Refreshed every frame while life is not 0, so the 5 s countdown starts at the frame
            // life reaches 0.
            time_old_die = UnityEngine.Time.time;
        }
    }
}
