/*
 * Dims this light while the shared fade flag is set or lives are gone; dark with no lives loads
 * the lose scene.
 */
using UnityEngine;

[System.Serializable]
public class Zatuhanie : MonoBehaviour {
	void Start () {
		light.intensity=0.7f;
		global.zatuhanie_=false;
	}
	
	// Update is called once per frame
	void Update () {
		if((light.intensity<=0)&&(global.life_<=0)){Application.LoadLevel("lose");}
		if(global.zatuhanie_==true){light.intensity-=Time.deltaTime*1;}
		if(global.life_<=0){light.intensity-=Time.deltaTime*1;}
	}
}
