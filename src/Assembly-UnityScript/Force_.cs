/*
 * Moves the player body each physics step by rewriting its ConstantForce, reading game phase,
 * difficulty and pause flags from @global. Before the start it pins the body to the start height
 * and pushes it right; once x passes -12, start_game is set. During play, WASD force is added to a
 * difficulty-dependent pull measured against the line y = 6.5. At the finish the body slides along
 * a finish line. Update turns each die_ signal into one lost life. Collisions pick an effect
 * prefab, can end the hammer and count saw hits. While stop_zvetok is set, the body turns
 * kinematic and arms a one-step kick for when play resumes.
 */
using System;
using UnityEngine;

[Serializable]
public class Force_ : MonoBehaviour
{
	/// <summary>
	/// Vertical pull chosen by difficulty; it is added to forse_ to give the vertical force.
	/// </summary>
	public float gravit_;
	public float forse_;
	public Transform explosionPrefab;
	public Transform cvarkPrefab;
	public Transform dot_Start;
	public Transform dot_Finish;
	public bool prov;
	/// <summary>
	/// Set while stopped; on the first play step after resuming, it replaces the vertical force
	/// with ±500 toward y = 6.5 for that single step.
	/// </summary>
	public bool piu;
	/// <summary>
	/// Picks the finish motion: false slides right at the finish height, true drops at the finish
	/// x.
	/// </summary>
	public bool napravlenie_finish;
	public virtual void Start()
	{
		@global.start_game = false;
		@global.finish_game = false;
	}
	
	public virtual void Update()
	{
		this.prov = @global.stop_zvetok;
		// Consuming the flag here makes each die_ signal cost exactly one life.
		if (@global.die_)
		{
			@global.life_--;
			@global.die_ = false;
		}
	}
	
	public virtual void OnCollisionEnter(Collision collision)
	{
		// Integer Random.Range excludes the maximum, so emotion_ is 0 to 4.
		@global.emotion_ = UnityEngine.Random.Range(0, 5);
		@global.Coll_hero = true;
		ContactPoint contactPoint = collision.contacts[0];
		// Rotates the effect so its up axis matches the surface normal of the first contact.
		Quaternion rotation = Quaternion.FromToRotation(Vector3.up, contactPoint.normal);
		Vector3 point = contactPoint.point;
		// Hits on these named colliders spawn the cvark effect, or nothing while the hammer is
		// active; any other collider spawns the explosion.
		if (collision.collider.gameObject.name == "ship" || collision.collider.gameObject.name == "pila" || collision.collider.gameObject.name == "Hand_2" || collision.collider.gameObject.name == "Raketchik" || collision.collider.gameObject.name == "Luch")
		{
			if (!@global.hammer_act)
				UnityEngine.Object.Instantiate(this.cvarkPrefab, point, rotation);
		}
		else UnityEngine.Object.Instantiate(this.explosionPrefab, point, rotation);
		// The hammer survives only contacts with "ship"; touching anything else ends it.
		if (collision.collider.gameObject.name != "ship" && @global.hammer_act)
			@global.hammer_act = false;
		// GUI_ turns the saw off once this count exceeds 1, that is, after two hits.
		if (@global.weapon_saw)
			@global.weapon_saw_coll++;
	}
	
	public virtual void FixedUpdate()
	{
		Vector3 force;
		Vector3 position;
		if (!@global.stop_zvetok)
		{
			this.rigidbody.isKinematic = false;
			if (@global.start_game && !@global.finish_game)
			{
				// Horizontal force and forse_ are zeroed every step, so thrust lasts only while a
				// key is held.
				force = this.constantForce.force;
				force.x = 0;
				this.constantForce.force = force;
				this.forse_ = 0;
				// At exactly y = 6.5 none of these branches runs, and gravit_ keeps its previous
				// value.
				if (@global.hard_game == 1)
				{
					if (this.transform.position.y > 6.5f)
						this.gravit_ = 0;
					if (this.transform.position.y < 6.5f)
						this.gravit_ = 0;
				}
				// Difficulty 2 pulls toward the line y = 6.5 with 5.
				if (@global.hard_game == 2)
				{
					if (this.transform.position.y > 6.5f)
						this.gravit_ = - 5;
					if (this.transform.position.y < 6.5f)
						this.gravit_ = 5;
				}
				// Difficulty 3 pushes away from the line y = 6.5 with 10.
				if (@global.hard_game == 3)
				{
					if (this.transform.position.y > 6.5f)
						this.gravit_ = 10;
					if (this.transform.position.y < 6.5f)
						this.gravit_ = - 10;
				}
				@global.tp_y_ = this.transform.position.y;
				// In medium mode, controls above the line are mirrored: D pushes left and W pushes
				// down.
				if (@global.medium_mode)
				{
					if (this.transform.position.y < 6.5f)
					{
						if (Input.GetKey(KeyCode.D))
						{
							force = this.constantForce.force;
							force.x = 5;
							this.constantForce.force = force;
						}
						if (Input.GetKey(KeyCode.A))
						{
							force = this.constantForce.force;
							force.x = - 5;
							this.constantForce.force = force;
						}
						if (Input.GetKey(KeyCode.W))
							this.forse_ = 20;
						if (Input.GetKey(KeyCode.S))
							this.forse_ = - 20;
					}
					else
					{
						if (Input.GetKey(KeyCode.D))
						{
							force = this.constantForce.force;
							force.x = - 5;
							this.constantForce.force = force;
						}
						if (Input.GetKey(KeyCode.A))
						{
							force = this.constantForce.force;
							force.x = 5;
							this.constantForce.force = force;
						}
						if (Input.GetKey(KeyCode.W))
							this.forse_ = - 20;
						if (Input.GetKey(KeyCode.S))
							this.forse_ = 20;
					}
				}
				else
				{
					if (Input.GetKey(KeyCode.D))
					{
						force = this.constantForce.force;
						force.x = 5;
						this.constantForce.force = force;
					}
					if (Input.GetKey(KeyCode.A))
					{
						force = this.constantForce.force;
						force.x = - 5;
						this.constantForce.force = force;
					}
					// If opposite keys are held together, the later check wins, so S beats W and A
					// beats D.
					if (Input.GetKey(KeyCode.W))
						this.forse_ = 20;
					if (Input.GetKey(KeyCode.S))
						this.forse_ = - 20;
				}
				force = this.constantForce.force;
				// For example, difficulty 2 below the line with W held gives 5 + 20 = 25.
				force.y = this.gravit_ + this.forse_;
				this.constantForce.force = force;
				if (this.piu)
				{
					if (this.transform.position.y < 6.5f)
					{
						force = this.constantForce.force;
						force.y = 500;
						this.constantForce.force = force;
					}
					if (this.transform.position.y > 6.5f)
					{
						force = this.constantForce.force;
						force.y = - 500;
						this.constantForce.force = force;
					}
					this.piu = false;
				}
			}
			else
			{
				// Before the start, height is locked to dot_Start while a force of 10 pushes
				// right.
				if (!@global.start_game)
				{
					position = this.transform.position;
					position.y = this.dot_Start.transform.position.y;
					this.transform.position = position;
					force = this.constantForce.force;
					force.x = 10;
					this.constantForce.force = force;
				}
				if (@global.finish_game && !this.napravlenie_finish)
				{
					force = this.constantForce.force;
					force.y = 0;
					this.constantForce.force = force;
					position = this.transform.position;
					position.y = this.dot_Finish.transform.position.y;
					this.transform.position = position;
					force = this.constantForce.force;
					force.x = 10;
					this.constantForce.force = force;
				}
				if (@global.finish_game && this.napravlenie_finish)
				{
					force = this.constantForce.force;
					force.x = 0;
					this.constantForce.force = force;
					position = this.transform.position;
					position.x = this.dot_Finish.transform.position.x;
					this.transform.position = position;
					force = this.constantForce.force;
					force.y = - 10;
					this.constantForce.force = force;
				}
				// Reaching x > -12 starts the game and clears the z torque.
				if (this.transform.position.x > - 12)
				{
					Vector3 torque = this.constantForce.torque;
					torque.z = 0;
					this.constantForce.torque = torque;
					@global.start_game = true;
				}
			}
		}
		else
		{
			// Kinematic bodies ignore forces, so the body holds still while stopped.
			this.piu = true;
			this.rigidbody.isKinematic = true;
		}
	}
	
	public virtual void Main()
	{
	}
}
