/// <summary>
/// Projectile that aims once at the object named "shar" when it starts, then flies straight along
/// its own z at 5 units per second with roll held at 0. Any collision spawns boom and destroys it.
/// </summary>
[System.Serializable]
public class raketo : UnityEngine.MonoBehaviour {
    public UnityEngine.Transform boom;
    public UnityEngine.Transform hero;
    public void Start () {
        hero = UnityEngine.GameObject.Find("shar").transform;
        // Aimed only here; it does not track the target afterwards.
        this.transform.LookAt(hero);
    }
    public void Update () {
        this.transform.Translate(0, 0, 5 * UnityEngine.Time.deltaTime);
        var angles = this.transform.eulerAngles;
        angles.z = 0;
        this.transform.eulerAngles = angles;
        // Called every frame, but the request from the first frame fires first, so the rocket
        // disappears about 5 s after its first Update.
        UnityEngine.Object.Destroy(this.gameObject, 5);
    }
    public void OnCollisionEnter (UnityEngine.Collision collision) {
        UnityEngine.Object.Instantiate(boom, this.transform.position, new UnityEngine.Quaternion(0, 90, 0, 0));
        UnityEngine.Object.Destroy(this.gameObject);
    }
}
