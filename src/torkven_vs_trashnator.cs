/*
 * Versus intro in which the hero and enemy images glide toward each other and halt 180 px from
 * centre. Its button sets @global.boss_2_life to 3 and opens the lock_2_boss scene.
 */
using UnityEngine;

[System.Serializable]
public class torkven_vs_trashnator : MonoBehaviour {
    public float scale_ = 1.0f;
    public Texture hero;
    public Texture vrag;
    public Texture vs;
    public GUIStyle Next_booton;
    public float x_poz;
    public Texture cursor_mouse;
    
    public void Start()
    {
    // Begins half a screen plus half an image width from the centre on each side.
    x_poz = Screen.width /2 +227.5f;
    
    }
    
    public void OnGUI() {
    
    
    // Advancing only on Repaint keeps the motion at 400 px per second despite the extra layout and
    // input calls.
    if (Event.current.type == EventType.Repaint)
    x_poz-=Time.deltaTime * 400;
    
    // Clamped at 180; with a 1920-wide screen the offset falls from 1187.5 to 180 in roughly 2.5
    // seconds.
    if(!(x_poz >= 180))
    x_poz = 180;
    
        GUI.DrawTexture(new Rect(Screen.width / 2 - 227.5f- x_poz , Screen.height / 2 - 204.75f  , 455, 409.5f), hero);
        GUI.DrawTexture(new Rect(Screen.width / 2 - 227.5f + x_poz  , Screen.height / 2 - 204.75f  , 455, 409.5f), vrag);
        GUI.DrawTexture(new Rect(Screen.width / 2 - 54.6f   , Screen.height / 2 - 21  , 156* scale_, 60* scale_), vs);
        if (GUI.Button(new Rect(Screen.width / 2 - 135, Screen.height / 2 + 204.75f - 40  , 270, 206), "",Next_booton )) 
        { 
        @global.boss_2_life = 3;
        Application.LoadLevel("lock_2_boss" );
        }
        
        
            
         Screen.showCursor = false;
        GUI.DrawTexture( new Rect(Input.mousePosition.x, Screen.height - Input.mousePosition.y, 66* scale_, 64* scale_), cursor_mouse);
        
    }
        

}
