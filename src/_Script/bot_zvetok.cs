/*
 * A trap that, when entered by an unarmed, unshielded player, holds them on its x and y, pulses
 * its width and spawns chavk effects every chestota seconds. While it holds them, stop_zvetok is
 * set. After time_dae seconds, 7.5 by default, the player dies and the hold ends. A saw destroys
 * it for 100 bonus and counts a saw use.
 */
using UnityEngine;

[System.Serializable]
public class bot_zvetok : MonoBehaviour {
	public float zoom_boom=1;
	public float speed=0.1f;
	
	public float time_nyam;
	public float time_dae=7.5f;
	
	public bool zvetok_nyam;
	
	public Transform pers;
	
	public Transform chavk;
	
	public Transform pilenie;
	
	public float old_time;
	public float chestota=0.2f;
	// Update is called once per frame
	void Update () {
		if(zvetok_nyam==true){
			if(Time.time<=old_time+chestota){}else{
			Instantiate(chavk, new Vector3(transform.position.x+Random.Range(-1.0f,1.0f),transform.position.y+Random.Range(-1.0f,1.0f),transform.position.z), new Quaternion(0, 90, 0,0));
			old_time=Time.time;}
			
			Vector3 pers_pos=pers.transform.position;
			pers_pos.x=transform.position.x;
			pers_pos.y=transform.position.y;
			pers.transform.position=pers_pos;
			global.stop_zvetok=true;
			
			// PingPong of 0.4 swings the x scale between 1 and 1.4.
			transform.localScale=new Vector3(1+Mathf.PingPong(Time.time,0.4f),1,1);
			
			time_nyam+=Time.deltaTime;
			if(time_nyam>time_dae){time_nyam=0;global.die_=true;global.stop_zvetok=false;zvetok_nyam=false;}
		}
	}
	
	void OnTriggerEnter (Collider other) {
	if(global.weapon_==0){zvetok_nyam=true;}
	if(global.shild_act==true){zvetok_nyam=false;}
	
	if(global.weapon_saw==true){
		zvetok_nyam=false;
		global.weapon_saw_coll+=1;
		global.bonus_+=100;
			Instantiate(pilenie, transform.position, transform.rotation);
			Destroy(gameObject);
		}
}
}
