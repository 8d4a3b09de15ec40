/*
 * Enemy whose beam child toggles every tact seconds, 3.5 on then 3.5 off by default. Contact kills
 * an unarmed, unshielded player, while the saw destroys it for 300 bonus, hiding the beam first.
 */
using UnityEngine;

[System.Serializable]
public class bot_jabo : MonoBehaviour {
	public Transform pilenie;
	public Transform boom;
	
	public GameObject luch_;
	public bool luch_chek;
	public float time_old;
	public float tact=3.5f;
	
	// Use this for initialization
	void Start () {
		luch_.active=false;
		}
	
	// Update is called once per frame
	void Update () {
		// Both phases last tact seconds, since time_old resets at each toggle.
		if(time_old+tact<Time.time){luch_chek=!luch_chek;time_old=Time.time;
			if(luch_chek==false){luch_.active=false;}
			if(luch_chek==true){luch_.active=true;}
		}
		
	}
	
	void OnCollisionEnter(Collision collision) {
	if(global.weapon_==0){global.die_=true;}	
	if(global.shild_act==true){global.die_=false;}
	
	if(global.weapon_saw==true){
			luch_.active=false;
			global.die_=false;
			global.bonus_+=300;
			global.hammer_act=false;
			Instantiate(pilenie, transform.position, transform.rotation);
			
			Instantiate(boom, transform.position, new Quaternion(0, 90, 0,0));
			
			Destroy(gameObject);
		}
  }
}
