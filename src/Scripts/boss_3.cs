/*
 * Runs the enemy through three alert states in Update. At alert 0 the body sways around z 315;
 * while safe is set, the chelust jaw opens toward 5 degrees, then piu_ shows for piu_time seconds
 * before safe clears and the jaw closes back to 315. alert 1, set by baki_2 on a hit, turns the
 * body toward 45, slides it to x -0.35 and closes the jaw. After save_time seconds it moves to
 * alert 2, which slides back to -1.5 and turns to 315 before returning to 0. Setting destroy_
 * spawns boom and destroy_boss_3 and removes the object.
 */
using System;
using UnityEngine;

[Serializable]
public class boss_3 : MonoBehaviour
{
    public bool kivanie;
    public Transform chelust;
    public GameObject piu_;
    public int alert;
    public bool safe;
    public float m_time;
    public float piu_time;
    public float piu_old_time;
    public int save_time;
    public float save_old_time;
    public bool destroy_;
    public Transform boom;
    public Transform destroy_boss_3;

    public boss_3()
    {
        this.m_time = 1f;
        this.piu_time = 1.5f;
        this.save_time = 10;
    }

    public virtual void Start()
    {
        if (this.piu_)
        {
            this.piu_.SetActive(false);
        }
    }

    public virtual void Update()
    {
        if (!this.destroy_)
        {
            if (this.alert == 0)
            {
                // m_time grows by deltaTime each frame, so the body sways 315 ± 10 degrees with a
                // period of about 6.3 s (2π).
                float z = 315f + (Mathf.Sin(this.m_time) * 10f);
                Vector3 localEulerAngles = this.transform.localEulerAngles;
                localEulerAngles.z = z;
                this.transform.localEulerAngles = localEulerAngles;
                this.m_time += 1f * UnityEngine.Time.deltaTime;
                if (this.safe)
                {
                    // Euler angles read back in the range 0 to 360, so opening from 315 wraps past
                    // 360 to reach 5: 50 degrees at 20°/s, about 2.5 s. The test stops only on a
                    // frame whose angle lies in (4, 5]; a step of 20*deltaTime lands in that
                    // window only while frames last under 0.05 s.
                    if (((int)Mathf.Ceil(this.chelust.transform.localEulerAngles.z)) != 5)
                    {
                        this.piu_.SetActive(false);
                        float z2 = this.chelust.transform.localEulerAngles.z + (20f * UnityEngine.Time.deltaTime);
                        Vector3 localEulerAngles2 = this.chelust.transform.localEulerAngles;
                        localEulerAngles2.z = z2;
                        this.chelust.transform.localEulerAngles = localEulerAngles2;
                        // piu_old_time follows the clock while the jaw moves, so the piu_time wait
                        // starts when the jaw arrives at 5.
                        this.piu_old_time = UnityEngine.Time.time;
                    }
                    else
                    {
                        this.piu_.SetActive(true);
                        // This becomes true once more than piu_time (1.5 s) has passed since the
                        // jaw arrived; clearing safe sends the next frames into the closing
                        // branch.
                        if (!((this.piu_old_time + this.piu_time) >= UnityEngine.Time.time))
                        {
                            this.safe = false;
                        }
                    }
                }
                else
                {
                    if (this.piu_)
                    {
                        this.piu_.SetActive(false);
                    }
                    if (((int)Mathf.Ceil(this.chelust.transform.localEulerAngles.z)) != 315)
                    {
                        float z3 = this.chelust.transform.localEulerAngles.z - (20f * UnityEngine.Time.deltaTime);
                        Vector3 localEulerAngles3 = this.chelust.transform.localEulerAngles;
                        localEulerAngles3.z = z3;
                        this.chelust.transform.localEulerAngles = localEulerAngles3;
                    }
                }
                // Refreshed on every alert-0 frame, so in alert 1 the 10 s save_time counts from
                // the moment the alert began.
                this.save_old_time = UnityEngine.Time.time;
            }
            if (this.alert == 1)
            {
                // Resetting m_time makes the sway restart from 315 + 10·sin(0.5), about 319.8,
                // when alert returns to 0.
                this.m_time = 0.5f;
                this.piu_.SetActive(false);
                this.piu_old_time = UnityEngine.Time.time;
                // Turning up from about 315 wraps past 360 to 45: 90 degrees at 20°/s, about 4.5
                // s.
                if (((int)Mathf.Ceil(this.transform.localEulerAngles.z)) != 45)
                {
                    float z = this.transform.localEulerAngles.z + (20f * UnityEngine.Time.deltaTime);
                    Vector3 localEulerAngles4 = this.transform.localEulerAngles;
                    localEulerAngles4.z = z;
                    this.transform.localEulerAngles = localEulerAngles4;
                }
                if (this.transform.localPosition.x < -0.35f)
                {
                    float x = this.transform.localPosition.x + (0.4f * UnityEngine.Time.deltaTime);
                    Vector3 localPosition = this.transform.localPosition;
                    localPosition.x = x;
                    this.transform.localPosition = localPosition;
                }
                if (((int)Mathf.Ceil(this.chelust.transform.localEulerAngles.z)) != 315)
                {
                    float z = this.chelust.transform.localEulerAngles.z - (20f * UnityEngine.Time.deltaTime);
                    Vector3 localEulerAngles5 = this.chelust.transform.localEulerAngles;
                    localEulerAngles5.z = z;
                    this.chelust.transform.localEulerAngles = localEulerAngles5;
                }
                // alert 2 begins 10 s after alert left 0, whether or not the turn and slide have
                // finished.
                if ((this.save_old_time + this.save_time) < UnityEngine.Time.time)
                {
                    this.alert = 2;
                }
            }
            if (this.alert == 2)
            {
                this.save_old_time = UnityEngine.Time.time;
                if (this.transform.localPosition.x > -1.5f)
                {
                    float x = this.transform.localPosition.x - (0.4f * UnityEngine.Time.deltaTime);
                    Vector3 localPosition2 = this.transform.localPosition;
                    localPosition2.x = x;
                    this.transform.localPosition = localPosition2;
                }
                if (((int)Mathf.Ceil(this.transform.localEulerAngles.z)) != 315)
                {
                    float z = this.transform.localEulerAngles.z - (20f * UnityEngine.Time.deltaTime);
                    Vector3 localEulerAngles6 = this.transform.localEulerAngles;
                    localEulerAngles6.z = z;
                    this.transform.localEulerAngles = localEulerAngles6;
                }
                else
                {
                    // Only the rotation check ends alert 2; the slide back to x -1.5 is not waited
                    // for.
                    this.alert = 0;
                }
            }
        }
        else
        {
            // baki_2 sets destroy_ when its hit points run out. The prefabs are spawned once,
            // because the object is destroyed in the same step.
            UnityEngine.Object.Instantiate(this.boom, this.transform.position, new Quaternion(0f, 90f, 0f, 0f));
            UnityEngine.Object.Instantiate(this.destroy_boss_3, this.transform.position, this.transform.rotation);
            UnityEngine.Object.Destroy(this.gameObject);
        }
    }

    public virtual void Main()
    {
    }
}
