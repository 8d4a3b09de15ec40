/*
 * Scrolls the ending comic upward with elapsed time, then shows the End_ banner. Once scrolling is
 * nearly done, a Next button or any key leads to the records scene. scale_ creeps 0.01 per OnGUI
 * call toward fitting the 1522-wide page to the screen width.
 */
using UnityEngine;

[System.Serializable]
public class Komiks_end : MonoBehaviour {
	
	public Texture Komiks;
	public Texture Komiks_eng;
	public Texture End_;
	public GUIStyle Next_booton;
	public float scale_ = 1f;
	public Texture cursor_mouse;
	
	public float scrol_;
	public int scrol_speed = 20;
	public int scrol_stop = -2000;
	
	public float old_time;
	
	public GUIStyle Next_booton_eng;
	
	public GUIStyle Next_booton_rus;
	
	
	void Start () {
		if(global.eng_game==false){Next_booton=Next_booton_rus;}
		if(global.eng_game==true){Next_booton=Next_booton_eng;}
		
		
		old_time=Time.time;
		}
	
	void OnGUI(){
		if(Input.anyKey){if(scrol_<-100){Application.LoadLevel("records");}}
		if(Screen.width>1522*scale_){scale_+=0.01f;}
		if(Screen.width<1522*scale_){scale_-=0.01f;}
		
		// The offset grows with time since Start until it passes scrol_stop*scale_, then stays
		// frozen. At speed 20, stop -2000 and scale 1 that takes about 100 seconds, and Next
		// appears after about 80.
		if(scrol_>scrol_stop*scale_){scrol_=-(Time.time-old_time)*scrol_speed*scale_;}
		
		if(global.eng_game==false){GUI.DrawTexture(new Rect(Screen.width/2-1522*scale_/2,100+scrol_,1522*scale_,2048*scale_),Komiks);}
		if(global.eng_game==true){GUI.DrawTexture(new Rect(Screen.width/2-1522*scale_/2,100+scrol_,1522*scale_,2048*scale_),Komiks_eng);}
		
		if(scrol_<scrol_stop*scale_+400*scale_){if(GUI.Button(new Rect(Screen.width-130,Screen.height-80,128,78),"",Next_booton)){Application.LoadLevel("records");}}
		
		if(scrol_<=scrol_stop*scale_){GUI.DrawTexture(new Rect(Screen.width/2-1024*scale_/2,Screen.height/2-328*scale_/2,1024*scale_,328*scale_),End_);}
		
		Screen.showCursor = false;
		GUI.DrawTexture(new Rect(Input.mousePosition.x,Screen.height-Input.mousePosition.y,66*scale_,64*scale_),cursor_mouse);
		
	}
}
