/// <summary>
/// Boss mouth that grabs the hero when the hero enters its trigger with global.weapon_ at 0 and no
/// active shield. While grabbing, each Update pins the hero's x and y to dot_eat, disables its
/// collider and global.boss_1_coll, spawns chavk effects at most every chestota seconds, and
/// wobbles its x scale. After more than 15 spawns it sets global.die_, releases the hero, and
/// re-enables collisions after 2 s. Saw hits instead release the hero, count hits, and on the third
/// hit add 100 bonus, raise global.boss_1_up and destroy the object. A looping six-frame animation
/// runs throughout.
/// </summary>
[System.Serializable]
public class boss_1_mouse : UnityEngine.MonoBehaviour {
    public UnityEngine.Texture Kadr_0;
    public UnityEngine.Texture Kadr_1;
    public UnityEngine.Texture Kadr_2;
    public UnityEngine.Texture Kadr_3;
    public UnityEngine.Texture Kadr_4;
    public UnityEngine.Texture Kadr_5;
    public float speed_animation = 0.5f;
    float nextKADR;
    public int number_kadr;
    /// <summary>
    /// Counts saw hits; the object is destroyed once this exceeds 2, that is, on the third hit.
    /// </summary>
    public int life_mouse;
    public UnityEngine.Transform dot_eat;
    public UnityEngine.Transform hero;
    public float time_off;
    public bool time_start_off;
    public UnityEngine.Transform chavk;
    public float old_time;
    /// <summary>
    /// Minimum seconds between chavk spawns. With 0.2 and the &gt; 15 threshold, the sixteenth
    /// spawn comes about 3 s after the first and ends the grab.
    /// </summary>
    public float chestota = 0.2f;
    public int schet;
    public float scale_ = 1;
    public UnityEngine.Transform pilenie;
    public bool stop_zvetok_;
    public UnityEngine.Transform pilenie_dot;
    public void Update () {
        if (stop_zvetok_ == true) {
            // Rewritten every frame so the held hero stays at dot_eat; z keeps the hero's own
            // value.
            var hero_x = hero.transform.position;
            hero_x.x = dot_eat.transform.position.x;
            hero.transform.position = hero_x;
            var hero_y = hero.transform.position;
            hero_y.y = dot_eat.transform.position.y;
            hero.transform.position = hero_y;
        }
        // Both this class and boss_1_mouse_BIG write this each frame, so its value depends on
        // which Update ran last.
        global.stop_zvetok = stop_zvetok_;
        // Reset each frame so the PingPong stretch below sits on top of scale_ instead of
        // accumulating.
        this.transform.localScale = new UnityEngine.Vector3(scale_, scale_, scale_);
        if (stop_zvetok_ == true) {
            this.collider.enabled = false;
            global.boss_1_coll = false;
            if (UnityEngine.Time.time <= old_time + chestota) {
            }
            else {
                UnityEngine.Object.Instantiate(chavk, new UnityEngine.Vector3(this.transform.position.x + UnityEngine.Random.Range(-1f, 1f), this.transform.position.y + UnityEngine.Random.Range(-1f, 1f), this.transform.position.z), new UnityEngine.Quaternion(0, 90, 0, 0));
                schet += 1;
                old_time = UnityEngine.Time.time;
            }
            // PingPong over 0.2 swings the x scale between scale_ and scale_ + 0.2.
            this.transform.localScale = new UnityEngine.Vector3(scale_ + UnityEngine.Mathf.PingPong(UnityEngine.Time.time, 0.2f), scale_, scale_);
            // Forced to 0 each grabbing frame, so the texture chosen below stays Kadr_0 even if
            // the animation step bumps the value to 1 afterwards.
            number_kadr = 0;
            // Release: die_ is raised, the counter is cleared for the next grab, and the 2 s
            // cooldown starts.
            if (schet > 15) {
                global.die_ = true;
                time_start_off = true;
                schet = 0;
                stop_zvetok_ = false;
            }
        }
        if (time_start_off == true) {
            // Accumulates frame time; once past 2 s the collider and the shared flag come back on.
            time_off += UnityEngine.Time.deltaTime;
            if (time_off <= 2) {
            }
            else {
                this.collider.enabled = true;
                global.boss_1_coll = true;
                time_off = 0;
                time_start_off = false;
            }
        }
        // The collider follows the shared flag every frame, so any object that clears
        // global.boss_1_coll disables this collider too.
        if (global.boss_1_coll == true) {
            this.collider.enabled = true;
        }
        if (global.boss_1_coll != true) {
            this.collider.enabled = false;
        }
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
        if (UnityEngine.Time.time <= nextKADR) {
        }
        else {
            nextKADR = UnityEngine.Time.time + speed_animation;
            number_kadr += 1;
        }
    }
    /// <summary>
    /// The later checks override earlier ones: a shield or a saw cancels a grab started by weapon_
    /// 0.
    /// </summary>
    public void OnTriggerEnter (UnityEngine.Collider other) {
        if (global.weapon_ == 0) {
            stop_zvetok_ = true;
        }
        if (global.shild_act == true) {
            stop_zvetok_ = false;
        }
        if (global.weapon_saw == true) {
            stop_zvetok_ = false;
            global.weapon_saw_coll += 1;
            life_mouse += 1;
            UnityEngine.Object.Instantiate(pilenie, pilenie_dot.transform.position, pilenie_dot.transform.rotation);
            if (life_mouse > 2) {
                global.bonus_ += 100;
                global.boss_1_up += 1;
                // Destroy takes effect at the end of the frame, so the rest of this method still
                // runs.
                UnityEngine.Object.Destroy(this.gameObject);
            }
        }
        // Pins the hero at once instead of waiting for the next Update.
        if (stop_zvetok_ == true) {
            var hero_x = hero.transform.position;
            hero_x.x = dot_eat.transform.position.x;
            hero.transform.position = hero_x;
            var hero_y = hero.transform.position;
            hero_y.y = dot_eat.transform.position.y;
            hero.transform.position = hero_y;
        }
    }
}
