/*
 * Once boss 1's shared life reaches zero or below, draws the centred KO image scaled by scale_ and
 * schedules this object's removal five seconds later.
 */
using System;
using UnityEngine;

[Serializable]
public class KO_boss_1 : MonoBehaviour
{
	public Texture KO_;
	public float scale_ = 1f;
	public virtual void OnGUI()
	{
		if (@global.boss_1_life <= 0)
		{
			UnityEngine.GUI.DrawTexture(new Rect(Screen.width / 2 - 933 * this.scale_ / 2, Screen.height / 2 - 598 * this.scale_ / 2, 933 * this.scale_, 598 * this.scale_), this.KO_);
			UnityEngine.Object.Destroy(this.gameObject, 5);
		}
	}
	
	public virtual void Main()
	{
	}
}
