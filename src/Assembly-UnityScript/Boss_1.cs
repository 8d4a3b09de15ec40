/*
 * Drives a boss whose health, phase and collision flag are shared static fields on @global: Start
 * resets them and Update reacts to them every frame. Once life reaches zero, it spawns one death
 * effect. After that it spawns an explosion and adds score at a fixed interval while sinking to a
 * floor, and schedules its own removal. Phase 1 bobs it above its starting height; phase 2 raises
 * it to a ceiling while it is still alive.
 */
using System;
using UnityEngine;

[Serializable]
public class Boss_1 : MonoBehaviour
{
	/// <summary>
	/// Starting height captured in Start; phase 1 bobbing is measured from it.
	/// </summary>
	public float save_agr;
	public Transform boom_boss_1;
	public Transform die_boss_1;
	public float tact;
	public float time_old;
	public float old_time;
	/// <summary>
	/// Seconds between explosions after death; at 0.2 that is about five per second, each adding 50
	/// bonus.
	/// </summary>
	public float chestota = 0.2f;
	public bool stop_;
	public virtual void Start()
	{
		this.save_agr = this.transform.position.y;
		@global.boss_1_life = 5;
		@global.boss_1_up = 0;
		@global.boss_1_coll = true;
	}
	
	public virtual void Update()
	{
		Vector3 position;
		if (@global.boss_1_life <= 0)
		{
			// stop_ latches on the first dead frame, so the death effect is spawned only once.
			if (!this.stop_)
			{
				UnityEngine.Object.Instantiate(this.die_boss_1, new Vector3(this.transform.position.x + UnityEngine.Random.Range(- 3f, 3f), this.transform.position.y + UnityEngine.Random.Range(0f, 6f), this.transform.position.z), new Quaternion(0, 90, 0, 0));
			}
			this.stop_ = true;
			// old_time starts at 0, so the first dead frame after 0.2 s of play spawns an
			// explosion at once.
			if (Time.time > this.old_time + this.chestota)
			{
				@global.bonus_ += 50;
				UnityEngine.Object.Instantiate(this.boom_boss_1, new Vector3(this.transform.position.x + UnityEngine.Random.Range(- 3f, 3f), this.transform.position.y + UnityEngine.Random.Range(0f, 6f), this.transform.position.z), new Quaternion(0, 90, 0, 0));
				this.old_time = Time.time;
			}
			position = this.transform.position;
			position.y = this.transform.position.y - 1 * Time.deltaTime;
			this.transform.position = position;
			// Sinks 1 unit per second and is clamped to the floor at -3.85.
			if (this.transform.position.y < - 3.85f)
			{
				position = this.transform.position;
				position.y = - 3.85f;
				this.transform.position = position;
			}
			// Repeated on every dead frame; it asks for removal five seconds out.
			UnityEngine.Object.Destroy(this.gameObject, 5);
		}
		if (@global.boss_1_up == 1)
		{
			position = this.transform.position;
			// PingPong(Time.time, 1) runs 0 to 1 and back, so y swings between save_agr and
			// save_agr + 1. This branch also runs after death and overrides the sinking above
			// while boss_1_up is 1.
			position.y = this.save_agr + Mathf.PingPong(Time.time, 1f);
			this.transform.position = position;
		}
		if (@global.boss_1_up == 2)
		{
			// Rises 1 unit per second up to -0.85; from the floor at -3.85 that takes three
			// seconds.
			if (@global.boss_1_life > 0)
			{
				position = this.transform.position;
				position.y = this.transform.position.y + 1 * Time.deltaTime;
				this.transform.position = position;
				if (this.transform.position.y > - 0.85f)
				{
					position = this.transform.position;
					position.y = - 0.85f;
					this.transform.position = position;
				}
			}
		}
	}
	
	public virtual void Main()
	{
	}
}
