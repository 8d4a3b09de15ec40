/*
 * Shows a comic page and a shop panel, both drawn by OnGUI and sized by scale_. Start picks
 * English or Russian button styles from global.eng_game. Next writes progress to PlayerPrefs and
 * loads lock_2; Shop switches OnGUI to the panel, where bonus_ buys power for 200 and a life for
 * 500, and Back returns to the comic. The custom cursor is drawn at the end of every call.
 */
using UnityEngine;

[System.Serializable]
public class komiks_3 : MonoBehaviour
{
	public Texture Komiks;
	public Texture Komiks_eng;
	public  komiks_3 ()
	{ //constructor begins
	scale_=1;
	sc_=1; 
	
	// constructor ends
	}
	
	public GUIStyle Next_booton;
	/// <summary>
	/// Multiplier for every size and offset in OnGUI, nudged by 0.01 per call toward fitting a 1177
	/// by 794 area on screen.
	/// </summary>
	public float scale_;
	public Texture cursor_mouse;
	
	public GUIStyle back_button;
	
	public bool shop_act;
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
	public Texture hp_gui_nal;
	
	/// <summary>
	/// Shop's displayed bonus, copied from global.bonus_ when the shop opens and then counted down
	/// toward it.
	/// </summary>
	public int bonus_schet;
	public int poz_x;
	public int poz_y;
	
	public float sc_;
	
	public int test;
	public int test2;
	
	
	// english
	public GUIStyle Next_booton_eng;
	public GUIStyle back_button_eng;
	public GUIStyle shop_booton_eng;
	public GUIStyle bay_eng;
	
	// russian
	public GUIStyle Next_booton_rus;
	public GUIStyle back_button_rus;
	public GUIStyle shop_booton_rus;
	public GUIStyle bay_rus;
	
	/// <summary>
	/// Each of the four active styles is overwritten with its rus or eng variant, which OnGUI then
	/// draws with.
	/// </summary>
	public virtual void Start ()
	{
		// set style
		if(!global.eng_game)Next_booton=Next_booton_rus;
		if(!global.eng_game)back_button=back_button_rus;
		if(!global.eng_game)shop_booton=shop_booton_rus;
		if(!global.eng_game)bay_=bay_rus;
		
		if(global.eng_game)Next_booton=Next_booton_eng;
		if(global.eng_game)back_button=back_button_eng;
		if(global.eng_game)shop_booton=shop_booton_eng;
		if(global.eng_game)bay_=bay_eng;
	}
	
	public virtual void OnGUI ()
	{
		// size 
		
		if(Screen.height < 794*scale_)scale_-=0.01f;
		// Example: on a 1920 by 1080 screen starting at 1.0, 794 < 1080 and 1177 < 1920, so scale_
		// grows 0.01 per call until 794*scale_ reaches 1080 near 1.36; a smaller screen shrinks it
		// the same way.
		if(Screen.height > 794*scale_ && Screen.width > 1177*scale_)scale_+=0.01f;
		if(Screen.width < 1177*scale_)scale_-=0.01f;
		
		bonus_.fontSize=(int) (33*scale_);
		// GUI ON
		if(!shop_act)
		{
			if(!global.eng_game)GUI.DrawTexture(new Rect(Screen.width/2 - (1177*scale_)/2, Screen.height/2 - (807*scale_)/2, 1177*scale_, 807*scale_), Komiks);
			if(global.eng_game)GUI.DrawTexture(new Rect(Screen.width/2 - (1177*scale_)/2, Screen.height/2 - (807*scale_)/2, 1177*scale_, 807*scale_), Komiks_eng);
			
			if (GUI.Button(new Rect(Screen.width - 130f, Screen.height - 80f, 128f, 78f),string.Empty,Next_booton)) // next lvl button
			{
				// Writes the komiks_3 marker and the current score, power and life to PlayerPrefs
				// before the scene switches.
				PlayerPrefs.SetString("lvl_game_old", "komiks_3");
				
				PlayerPrefs.SetInt("Player Score", global.bonus_);
				PlayerPrefs.SetInt("Player Power", global.power_);
				PlayerPrefs.SetInt("Player Life",  global.life_);
				
				Application.LoadLevel("lock_2");
			}
			
			if (GUI.Button(new Rect(Screen.width - 130f, Screen.height - 160f, 128f, 78f),string.Empty,shop_booton)) // shop button
			{
				bonus_schet=global.bonus_;
				
				shop_act=true;
			}
		}
		// off gui!
		else 
		{
			GUI.DrawTexture(new Rect(Screen.width/2 - (700*scale_)/2, Screen.height/2 - (652*scale_)/2, 700*scale_, 652*scale_), shop_bg);
			
			// rigister bonus
			if(bonus_schet!=global.bonus_)bonus_schet-=5;
			
			// The counter drops 5 per OnGUI call while it differs from global.bonus_: buying power
			// at 1000 leaves bonus_ at 800, and the counter runs 995, 990 and so on to 800 over 40
			// calls. Both prices are multiples of 5, so it lands exactly.
			GUI.TextArea( new Rect(Screen.width/2 - (50*scale_)/2, Screen.height/2 - (210*scale_) , 203*scale_, 81*scale_),string.Empty + bonus_schet, bonus_);
		
			// register power
			GUI.DrawTexture(new Rect(Screen.width/2 + (220*scale_)/2, Screen.height/2 - (270*scale_)/2, 218*scale_, 91*scale_), pover_gui);
			// Pip n is drawn when power_ exceeds n-1, so power_ 3 shows pips 1 to 3.
			if(global.power_>0)GUI.DrawTexture(new Rect(Screen.width/2 + (345*scale_)/2, Screen.height/2 - (243*scale_)/2, 28*scale_, 64.5f*scale_), pover_1);
			if(global.power_>1)GUI.DrawTexture(new Rect(Screen.width/2 + (406*scale_)/2, Screen.height/2 - (243*scale_)/2, 28*scale_, 64.5f*scale_), pover_2);
			if(global.power_>2)GUI.DrawTexture(new Rect(Screen.width/2 + (467*scale_)/2, Screen.height/2 - (243*scale_)/2, 28*scale_, 64.5f*scale_), pover_3);
			if(global.power_>3)GUI.DrawTexture(new Rect(Screen.width/2 + (527*scale_)/2, Screen.height/2 - (243*scale_)/2, 28*scale_, 64.5f*scale_), pover_4);
			if(global.power_>4)GUI.DrawTexture(new Rect(Screen.width/2 + (588*scale_)/2, Screen.height/2 - (243*scale_)/2, 28*scale_, 64.5f*scale_), pover_5);
			
			if(GUI.Button(new Rect(Screen.width/2 + (315*scale_)/2, Screen.height/2 - (87.5f*scale_)/2, 135.8f*scale_, 82.95f*scale_),string.Empty,bay_))
			{
				// Buys one power step only below the cap of 5 and with at least 200 bonus;
				// otherwise the click does nothing.
				if(global.power_<5 && global.bonus_>=200)
				{
					global.power_++;
					global.bonus_-=200;
				}
			}
			
			// register hp
			if(global.life_>0)GUI.DrawTexture(new Rect(Screen.width/2 + (560*scale_)/2, Screen.height/2 + (215*scale_)/2, 44.5f*scale_, 38.5f*scale_), hp_gui_nal); else GUI.DrawTexture(new Rect(Screen.width/2 + (560*scale_)/2, Screen.height/2 + (215*scale_)/2, 44.5f*scale_, 38.5f*scale_), hp_gui);
			// Hearts run right to left: the line above at offset 560 is heart 1, this one heart 2,
			// and so on; with life_ 3 the three rightmost are filled and the two leftmost empty.
			if(global.life_>1)GUI.DrawTexture(new Rect(Screen.width/2 + (470*scale_)/2, Screen.height/2 + (215*scale_)/2, 44.5f*scale_, 38.5f*scale_), hp_gui_nal); else GUI.DrawTexture(new Rect(Screen.width/2 + (470*scale_)/2, Screen.height/2 + (215*scale_)/2, 44.5f*scale_, 38.5f*scale_), hp_gui);
			if(global.life_>2)GUI.DrawTexture(new Rect(Screen.width/2 + (380*scale_)/2, Screen.height/2 + (215*scale_)/2, 44.5f*scale_, 38.5f*scale_), hp_gui_nal); else GUI.DrawTexture(new Rect(Screen.width/2 + (380*scale_)/2, Screen.height/2 + (215*scale_)/2, 44.5f*scale_, 38.5f*scale_), hp_gui);
			if(global.life_>3)GUI.DrawTexture(new Rect(Screen.width/2 + (290*scale_)/2, Screen.height/2 + (215*scale_)/2, 44.5f*scale_, 38.5f*scale_), hp_gui_nal); else GUI.DrawTexture(new Rect(Screen.width/2 + (290*scale_)/2, Screen.height/2 + (215*scale_)/2, 44.5f*scale_, 38.5f*scale_), hp_gui);
			if(global.life_>4)GUI.DrawTexture(new Rect(Screen.width/2 + (200*scale_)/2, Screen.height/2 + (215*scale_)/2, 44.5f*scale_, 38.5f*scale_), hp_gui_nal); else GUI.DrawTexture(new Rect(Screen.width/2 + (200*scale_)/2, Screen.height/2 + (215*scale_)/2, 44.5f*scale_, 38.5f*scale_), hp_gui);
			
			if(GUI.Button(new Rect(Screen.width/2 + (315*scale_)/2, Screen.height/2 + (315f*scale_)/2, 135.8f*scale_, 82.95f*scale_),string.Empty,bay_))
			{
				// Same rule for lives: cap of 5, price 500.
				if(global.life_<5 && global.bonus_>=500)
				{
					global.life_++;
					global.bonus_-=500;
				}
			}
			
			// test bonus
			test=global.power_;
			test2=global.life_;
			
			if (GUI.Button(new Rect(Screen.width/2 - (207.9f*scale_)/2, Screen.height/2 + (504.7f*scale_)/2, 207.9f*scale_, 128.1f*scale_),string.Empty,back_button)) // back button
			{
				shop_act=false;
			}
		}
		// NO WRITE CODE BELOW THIS LINE ===
		
		Screen.showCursor = false;
	    // Drawn last so it sits above the comic and shop; y is flipped because Input.mousePosition
	    // counts from the bottom while GUI counts from the top.
	    GUI.DrawTexture(new Rect(Input.mousePosition.x, Screen.height-Input.mousePosition.y, 66*scale_, 64*scale_),cursor_mouse);
	} // GUI !!
}
