/*
 * Shows the next comic page and the same upgrade shop, sized for a 1024 by 735 layout. Start
 * chooses Russian or English button styles from global.eng_game. OnGUI adjusts scale_, then draws
 * either the comic with Next and Shop buttons or the shop selected by shop_act, and finally the
 * cursor. Shop purchases spend global.bonus_ on global.power_ and global.life_. Next saves those
 * values to PlayerPrefs and loads lock_3.
 */
using UnityEngine;

[System.Serializable]
public class komiks_5 : MonoBehaviour {
    public Texture Komiks;
    public Texture Komiks_eng;
    public GUIStyle Next_booton;
    /// <summary>
    /// Scales every shop rect, the comic and the bonus font, and moves 0.01 per OnGUI call toward
    /// fitting 1024 by 735.
    /// </summary>
    public float scale_ = 1; 
    public Texture cursor_mouse;
    public GUIStyle back_button;
    /// <summary>
    /// Selects the shop panel instead of the comic; it is set by Shop and cleared by Back.
    /// </summary>
    public bool shop_act = false;
    public GUIStyle shop_booton;
    public Texture shop_bg;
    public GUIStyle bonus_;
    public GUIStyle bay_;
    public Texture pover_gui;
    public Texture pover_1;
    public Texture pover_2;
    public Texture pover_3;
    public Texture pover_4;
    public Texture pover_5;
    public Texture hp_gui;
    /// <summary>
    /// Filled life slot texture; slots at or above global.life_ use hp_gui instead.
    /// </summary>
    public Texture hp_gui_nal;
    /// <summary>
    /// Shop display value that trails global.bonus_ after a purchase, counting down in steps of 5.
    /// </summary>
    public int bonus_schet = 0;
    public int poz_x;
    public int poz_y;
    public float sc_ = 1;
    public int test;
    public int test2;

    public GUIStyle Next_booton_eng;
    public GUIStyle back_button_eng;
    public GUIStyle shop_booton_eng;
    public GUIStyle bay_eng;

    public GUIStyle Next_booton_rus;
    public GUIStyle back_button_rus;
    public GUIStyle shop_booton_rus;
    public GUIStyle bay_rus;
    /// <summary>
    /// Runs once, so the styles used by every OnGUI button are fixed for the scene's life.
    /// </summary>
    void Start(){
        if (global.eng_game == false){
            Next_booton = Next_booton_rus;
            back_button = back_button_rus;
            shop_booton = shop_booton_rus;
            bay_ = bay_rus;
        }
        if (global.eng_game == true){
            Next_booton = Next_booton_eng;
            back_button = back_button_eng;
            shop_booton = shop_booton_eng;
            bay_ = bay_eng;
        }
    }
    void OnGUI() {
	
	//Проверка по ширине и высоте на слишком большие размеры
	if (Screen.height < 735*scale_)
	scale_ -= 0.01f;
	// For example, a 1024 by 700 screen at scale 1 shrinks to 0.99 on height, fails the grow test
	// (700 < 727.65), and passes the width check (1024 is not below 1013.76).
	if (Screen.height > 735*scale_ && Screen.width > 1024*scale_)
	scale_ += 0.01f;
	if (Screen.width < 1024*scale_)
	scale_ -= 0.01f;
	
	// The font size is truncated, so scale 0.99 gives (int)32.67 = 32.
	bonus_.fontSize = (int)(33*scale_);
	if (shop_act == false){
		// At scale 1 on a 1280 by 800 screen the comic rect starts at (640 - 512, 400 - 367.5) =
		// (128, 32.5).
		if (global.eng_game == false) GUI.DrawTexture(new Rect(Screen.width/2 - (1024*scale_) / 2,
									Screen.height/2 - (735*scale_) / 2,
									1024*scale_,
									735*scale_),
									Komiks);
		if (global.eng_game == true) GUI.DrawTexture(new Rect(Screen.width/2 - (1024*scale_) / 2,
									Screen.height/2 - (735*scale_) / 2,
									1024*scale_,
									735*scale_),
									Komiks_eng);
		if (GUI.Button(new Rect(Screen.width - 130, Screen.height - 80, 128, 78), "", Next_booton)){
			// Saves the scene name and the player's bonus, power and life before lock_3 loads.
			PlayerPrefs.SetString("lvl_game_old", "komiks_5");
			PlayerPrefs.SetInt("Player Score", global.bonus_);
			PlayerPrefs.SetInt("Player Power", global.power_);
			PlayerPrefs.SetInt("Player Life", global.life_);
			Application.LoadLevel("lock_3");
			}
		if (GUI.Button(new Rect(Screen.width - 130, Screen.height - 160, 128, 78), "", shop_booton)){

			// Matching the total on entry means no countdown runs until something is bought.
			bonus_schet = global.bonus_;
			shop_act = true;
		}
		}else{
		GUI.DrawTexture(new Rect(Screen.width/2 - (700*scale_) / 2,
				Screen.height/2 - (652*scale_) / 2,
				700*scale_,
				652*scale_),
				shop_bg);
		
		// With 700 bonus, buying life for 500 makes the display go 695, 690 and so on, reaching
		// 200 after 100 calls.
		if (bonus_schet != global.bonus_) bonus_schet -= 5;
		// The string returned by TextArea is discarded, so the field only displays bonus_schet.
		GUI.TextArea(new Rect(Screen.width/2 - (50*scale_) / 2,
				Screen.height/2 - (210*scale_),
				203*scale_,
				81*scale_),
				"" + bonus_schet,
				bonus_);
		GUI.DrawTexture(new Rect(Screen.width/2 + (220*scale_) / 2,
				Screen.height/2 - (270*scale_) / 2,
				218*scale_,
				91*scale_),
				pover_gui);

		// Five power pips: pover_k appears once global.power_ reaches k.
		if (global.power_ > 0)
		GUI.DrawTexture(new Rect(Screen.width/2 + (345*scale_) / 2,
				Screen.height/2 - (243*scale_) / 2,
				28f*scale_,
				64.5f*scale_),
				pover_1);
		if (global.power_ > 1)
		GUI.DrawTexture(new Rect(Screen.width/2 + (406*scale_) / 2,
				Screen.height/2 - (243*scale_) / 2,
				28f*scale_,
				64.5f*scale_),
				pover_2);
		if (global.power_ > 2)
		GUI.DrawTexture(new Rect(Screen.width/2 + (467*scale_) / 2,
				Screen.height/2 - (243*scale_) / 2,
				28f*scale_,
				64.5f*scale_),
				pover_3);
		if (global.power_ > 3)
		GUI.DrawTexture(new Rect(Screen.width/2 + (527*scale_) / 2,
				Screen.height/2 - (243*scale_) / 2,
				28f*scale_,
				64.5f*scale_),
				pover_4);
		if (global.power_ > 4)
		GUI.DrawTexture(new Rect(Screen.width/2 + (588*scale_) / 2,
				Screen.height/2 - (243*scale_) / 2,
				28f*scale_,
				64.5f*scale_),
				pover_5);

		///POWER

		if (GUI.Button(new Rect(Screen.width/2 + (315f*scale_) / 2, Screen.height/2 - (87.5f*scale_) / 2, 135.8f*scale_, 82.95f*scale_), "", bay_))
			if (global.power_ < 5)
			if (global.bonus_ >= 200)
			{
				// Applies only after a click with power below 5 and bonus at least 200, keeping
				// power within 5 and bonus non-negative here.
				global.power_ += 1;
				global.bonus_ -= 200;
			}

		// Slots run right to left from offset 560 to 200, so life 4 fills four slots and leaves
		// offset 200 empty.
		if (global.life_ > 0)
		GUI.DrawTexture(new Rect(Screen.width/2 + (560f*scale_) / 2,
				Screen.height/2 + (215*scale_) / 2,
				44.5f*scale_,
				38.5f*scale_),
				hp_gui_nal);
		else
			GUI.DrawTexture(new Rect(Screen.width/2 + (560f*scale_) / 2,
					Screen.height/2 + (215*scale_) / 2,
					44.5f*scale_,
					38.5f*scale_),
					hp_gui);
		if (global.life_ > 1)
		GUI.DrawTexture(new Rect(Screen.width/2 + (470f*scale_) / 2,
				Screen.height/2 + (215*scale_) / 2,
				44.5f*scale_,
				38.5f*scale_),
				hp_gui_nal);
		else
			GUI.DrawTexture(new Rect(Screen.width/2 + (470f*scale_) / 2,
					Screen.height/2 + (215*scale_) / 2,
					44.5f*scale_,
					38.5f*scale_),
					hp_gui);
		if (global.life_ > 2)
		GUI.DrawTexture(new Rect(Screen.width/2 + (380f*scale_) / 2,
				Screen.height/2 + (215*scale_) / 2,
				44.5f*scale_,
				38.5f*scale_),
				hp_gui_nal);
		else
			GUI.DrawTexture(new Rect(Screen.width/2 + (380f*scale_) / 2,
					Screen.height/2 + (215*scale_) / 2,
					44.5f*scale_,
					38.5f*scale_),
					hp_gui);
		if (global.life_ > 3)
		GUI.DrawTexture(new Rect(Screen.width/2 + (290f*scale_) / 2,
				Screen.height/2 + (215*scale_) / 2,
				44.5f*scale_,
				38.5f*scale_),
				hp_gui_nal);
		else
			GUI.DrawTexture(new Rect(Screen.width/2 + (290f*scale_) / 2,
					Screen.height/2 + (215*scale_) / 2,
					44.5f*scale_,
					38.5f*scale_),
					hp_gui);
		if (global.life_ > 4)
		GUI.DrawTexture(new Rect(Screen.width/2 + (200f*scale_) / 2,
				Screen.height/2 + (215*scale_) / 2,
				44.5f*scale_,
				38.5f*scale_),
				hp_gui_nal);
		else
			GUI.DrawTexture(new Rect(Screen.width/2 + (200f*scale_) / 2,
					Screen.height/2 + (215*scale_) / 2,
					44.5f*scale_,
					38.5f*scale_),
					hp_gui);

		///HP

		if (GUI.Button(new Rect(Screen.width/2 + (315f*scale_) / 2, Screen.height/2 + (315f*scale_) / 2, 135.8f*scale_, 82.95f*scale_), "", bay_))
			if (global.life_ < 5)
				if (global.bonus_ >= 500)
				{
					// The life purchase costs 500 and is capped at 5, mirroring the power purchase
					// above it.
					global.life_ += 1;
					global.bonus_ -= 500;
				}
		test = global.power_;
		test2 = global.life_;
	
		///BACK

		if (GUI.Button(new Rect(Screen.width/2 - (207.9f*scale_) / 2, Screen.height/2 + (504.7f*scale_) / 2, 207.9f*scale_, 128.1f*scale_), "", back_button))
				shop_act = false;
		}
		// The system cursor is hidden on each call, and cursor_mouse is drawn last at the mouse
		// point with y flipped from bottom-up to the GUI's top-down origin.
		Screen.showCursor = false;
		GUI.DrawTexture(new Rect(Input.mousePosition.x,(Screen.height - Input.mousePosition.y),66*scale_,64*scale_),cursor_mouse);
	}
}
