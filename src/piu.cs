/// <summary>
/// While an object named "shar" stays in its trigger, spawns raketo_ at this position and local
/// rotation at most once every speed_animation seconds.
/// </summary>
[System.Serializable]
public class piu : UnityEngine.MonoBehaviour {
    public UnityEngine.Transform raketo_;
    public UnityEngine.Transform hero;
    public float speed_animation = 0.5f;
    float nextKADR;
    public void Update () {
    }
    public void OnTriggerStay (UnityEngine.Collider other) {
        // nextKADR starts at 0, so the first shot fires immediately.
        if (other.gameObject.name == "shar" && !(UnityEngine.Time.time <= nextKADR)) {
            nextKADR = UnityEngine.Time.time + speed_animation;
            UnityEngine.Object.Instantiate(raketo_, this.transform.position, this.transform.localRotation);
        }
    }
}
