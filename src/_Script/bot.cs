/*
 * On contact, an unarmed player is marked dead unless shielded. An active hammer instead saves the
 * player, adds 50 bonus, spends the hammer, spawns two effects and removes this enemy.
 */
using UnityEngine;

[System.Serializable]
public class bot : MonoBehaviour {
	public Transform pilenie;
	public Transform boom;
	void OnCollisionEnter(Collision collision) {
	if(global.weapon_==0){global.die_=true;}	
	if(global.shild_act==true){global.die_=false;}
	
	if(global.hammer_act==true){
			global.die_=false;
			global.bonus_+=50;
			global.hammer_act=false;
			Instantiate(pilenie, transform.position, transform.rotation);
			
			Instantiate(boom, transform.position, new Quaternion(0, 90, 0,0));
			
			Destroy(gameObject);
		}
  }
}
