/*
 * On scene start, stores name_lvl and the current score, power and life in PlayerPrefs under the
 * keys the comic's next button uses.
 */
using UnityEngine;

[System.Serializable]
public class save_old_lvl_2 : MonoBehaviour{
	public string name_lvl;
	public void Start () {
		
		
		
		PlayerPrefs.SetString("lvl_game_old", name_lvl);
		PlayerPrefs.SetInt("Player Score", @global.bonus_);
		PlayerPrefs.SetInt("Player Power", @global.power_);
		PlayerPrefs.SetInt("Player Life", @global.life_);
	}
}
