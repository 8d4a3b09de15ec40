/*
 * Shows the end-of-game records screen: a background, a centred panel, one of four rank images
 * chosen by @global.bonus_ and the language, the score, and a button back to the menu scene. Start
 * swaps in the language-specific button style. OnGUI rescales and redraws everything on each GUI
 * event.
 */
using UnityEngine;

[System.Serializable]
public class records : MonoBehaviour {
    public float scale_ = 1.0f;
    public Texture Komiks;
    public GUIStyle Next_booton;
    public Texture cursor_mouse;

    public Texture back_2;

    public Texture records_1;
    public Texture records_2;
    public Texture records_3;
    public Texture records_4;

    public Texture          records_1_eng;
	public Texture          records_2_eng;
	public Texture          records_3_eng;
	public Texture          records_4_eng;
    
    public Texture Bonus_;
    public GUIStyle count_;
    
    public GUIStyle to_menu_button_eng;
    public GUIStyle to_menu_button_rus;

    public void Start () 
    {
    if(!@global.eng_game)
        Next_booton = to_menu_button_rus;
        if(@global.eng_game == true)
        Next_booton = to_menu_button_eng;
    }

    public void OnGUI() {
    
    // Drawn before this call's scale update, at scale_/0.7 of 1024x773, so at scale 1 it spans
    // about 1463x1104 and overfills the panel.
    GUI.DrawTexture(new Rect(Screen.width / 2 - 1024 * scale_ / 0.7f / 2, Screen.height / 2 - 773 * scale_ / 0.7f / 2, 1024 * scale_ / 0.7f, 773 * scale_ / 0.7f), back_2);
    
      // Fits a 1024x955 reference in steps of 0.01 per call; the panel itself is drawn at 0.7 of
      // that, about 717x669 at scale 1.
      if (Screen.height < 955 * scale_)
                scale_ -= 0.01f;
            if (Screen.height > 955 * scale_ && Screen.width > 1024 * scale_)
                scale_ += 0.01f;
            if (Screen.width < 1024 * scale_)
                scale_ -= 0.01f;

    
 // Score font is 70 at scale 1, truncated to an int.
 count_.fontSize = (int)(70 *scale_);
     GUI.DrawTexture(new Rect(Screen.width / 2 -1024 * scale_ * 0.7f / 2, Screen.height / 2 - 955 * scale_ * 0.7f / 2, 1024 * scale_ * 0.7f, 955 * scale_ * 0.7f), Komiks);
        // Fixed pixel button in the bottom-right corner that loads the menu scene.
        if (GUI.Button(new Rect(Screen.width - 130, Screen.height - 80, 128, 78), "", Next_booton )) 
            Application.LoadLevel("menu" );
            
            
        // Score tiers: below 1000, 1000 to 2999, 3000 to 3999, and 4000 or more. The ranges are
        // disjoint and cover every value, so one image is drawn; a score of 3500 shows records_3.
        if (!@global.eng_game)
        {
        if(@global.bonus_ < 1000)
        GUI.DrawTexture(new Rect(Screen.width / 2 -977 * scale_ * 0.7f /2,  Screen.height / 2 - 600* scale_ * 0.7f /2 , 977 * scale_ *0.7f, 414 * scale_ *0.7f), records_1);
        
        if(@global.bonus_ < 3000 && @global.bonus_ >= 1000)
        GUI.DrawTexture(new Rect(Screen.width / 2 -977 * scale_ * 0.7f /2,  Screen.height / 2 - 600* scale_ * 0.7f /2 , 977 * scale_ *0.7f, 414 * scale_ *0.7f), records_2);
        
        if(@global.bonus_ < 4000 && @global.bonus_ >= 3000)
        GUI.DrawTexture(new Rect(Screen.width / 2 -977 * scale_ * 0.7f /2,  Screen.height / 2 - 600* scale_ * 0.7f /2 , 977 * scale_ *0.7f, 414 * scale_ *0.7f), records_3);
        
        if(@global.bonus_ >= 4000)
        GUI.DrawTexture(new Rect(Screen.width / 2 -977 * scale_ * 0.7f /2,  Screen.height / 2 - 600* scale_ * 0.7f /2 , 977 * scale_ *0.7f, 414 * scale_ *0.7f), records_4);

        
        }
        
        // Same thresholds with the English images.
        if(@global.eng_game == true)
        {
        if(@global.bonus_ < 1000)
        GUI.DrawTexture(new Rect(Screen.width / 2 -977 * scale_ * 0.7f /2,  Screen.height / 2 - 600* scale_ * 0.7f /2 , 977 * scale_ *0.7f, 414 * scale_ *0.7f), records_1_eng);
        
        if(@global.bonus_ < 3000 && @global.bonus_ >= 1000)
        GUI.DrawTexture(new Rect(Screen.width / 2 -977 * scale_ * 0.7f /2,  Screen.height / 2 - 600* scale_ * 0.7f /2 , 977 * scale_ *0.7f, 414 * scale_ *0.7f), records_2_eng);
        
        if(@global.bonus_ < 4000 && @global.bonus_ >= 3000)
        GUI.DrawTexture(new Rect(Screen.width / 2 -977 * scale_ * 0.7f /2,  Screen.height / 2 - 600* scale_ * 0.7f /2 , 977 * scale_ *0.7f, 414 * scale_ *0.7f), records_3_eng);
        
        if(@global.bonus_ >= 4000)
        GUI.DrawTexture(new Rect(Screen.width / 2 -977 * scale_ * 0.7f /2,  Screen.height / 2 - 600* scale_ * 0.7f /2 , 977 * scale_ *0.7f, 414 * scale_ *0.7f), records_4_eng);
        
       
        }
        
        // Bonus icon and score text side by side below the centre, both scaled by scale_ times
        // 0.7.
        GUI.DrawTexture(new Rect(Screen.width / 2 -500 * scale_ *0.7f /2,  Screen.height / 2 + 400* scale_ * 0.7f /2 , 128* scale_ * 0.7f, 128 * scale_ *0.7f), Bonus_);
        GUI.TextArea(new Rect(Screen.width / 2 -200 * scale_ * 0.7f /2,  Screen.height / 2 + 400* scale_ * 0.7f /2 , 128* scale_ * 0.7f, 128 * scale_ *0.7f), "" + @global.bonus_  , count_);
        
        
        
         // Custom cursor, also reduced by 0.7 to match the panel.
         Screen.showCursor = false;
        GUI.DrawTexture( new Rect(Input.mousePosition.x, Screen.height - Input.mousePosition.y, 66* scale_ * 0.7f, 64* scale_* 0.7f), cursor_mouse);
        
    }
        

}
