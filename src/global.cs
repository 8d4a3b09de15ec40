/*
 * Holds game state in static fields that scripts read and write directly through the class, so the
 * values outlive scene loads and need no instance of this component. cam_poz and komiks_3 are
 * among the scripts that share it.
 */
using UnityEngine;

[System.Serializable]
public class global : MonoBehaviour	// global settings and variables
{
	[System.NonSerialized]
	public static bool 	start_game;
	[System.NonSerialized]
	public static bool 	finish_game;
	
	/// <summary>
	/// Chooses the English over the Russian button styles and comic texture in komiks_3.
	/// </summary>
	[System.NonSerialized]
	public static bool 	eng_game=true;
	[System.NonSerialized]
	public static int 	hard_game=1;
	
	[System.NonSerialized]
	public static int 	bonus_;
	/// <summary>
	/// Starts at 5; the komiks_3 shop adds a life only while below 5, charging 500 from bonus_ each
	/// time.
	/// </summary>
	[System.NonSerialized]
	public static int 	life_=5;
	/// <summary>
	/// Raised one step at a time by the komiks_3 shop for 200 bonus_, only while below 5, matching
	/// its five gauge pips.
	/// </summary>
	[System.NonSerialized]
	public static int 	power_;
	
	[System.NonSerialized]
	public static float sound_volume=0.9f;
	[System.NonSerialized]
	public static float music_volume=0.1f;
	
	/// <summary>
	/// cam_poz compares this with 6.5 in mode 2: below swings the camera roll toward 0, above
	/// toward 180.
	/// </summary>
	[System.NonSerialized]
	public static float 	tp_y_; // variabl  if medim mode draw
	/// <summary>
	/// Written by cam_poz each frame: true in camera mode 2, false in modes 1 and 3.
	/// </summary>
	[System.NonSerialized]
	public static bool  	medium_mode=false;
	[System.NonSerialized]
	public static int 		weapon_; //none, shild, medium hammer, 
	[System.NonSerialized]
	public static bool 		die_;
	[System.NonSerialized]
	public static bool 		Coll_hero; //for companion
	
	// cam control option
	[System.NonSerialized]
	public static float 	poz_cam_x;
	/// <summary>
	/// cam_poz stores 6.5 minus the camera's y here, so a camera at y 2 gives 4.5, while poz_cam_x
	/// above holds the raw x.
	/// </summary>
	[System.NonSerialized]
	public static float 	poz_cam_y;
	
	// complit lvl_1
	[System.NonSerialized]
	public static bool	boss_1_coll=true;
	[System.NonSerialized]
	public static int   boss_1_life=5;
	
	// counter for another uppercut
	[System.NonSerialized]
	public static int		boss_1_up;
	
	[System.NonSerialized]
	public static int   boss_2_life=3;
	
	// global state val
	[System.NonSerialized]
	public static bool 	weapon_saw;
	[System.NonSerialized]
	public static int	weapon_saw_coll;
	[System.NonSerialized]
	public static bool 	shild_act;	
	[System.NonSerialized]
	public static bool 	hammer_act;	
	[System.NonSerialized]
	public static bool 	magnito_act;
	[System.NonSerialized]
	public static int 	emotion_;
	[System.NonSerialized]
	public static bool 	stop_zvetok;
	[System.NonSerialized]
	public static bool 	zatuhanie_;
	
	// komics
	[System.NonSerialized]
	public static int	colection_;
	
	[System.NonSerialized]
	public static bool 	karta_1;
	[System.NonSerialized]
	public static bool 	karta_2;
	[System.NonSerialized]
	public static bool 	karta_3;
	[System.NonSerialized]
	public static bool 	karta_4;
	[System.NonSerialized]
	public static bool 	karta_5;
	[System.NonSerialized]
	public static bool 	karta_6;
}
