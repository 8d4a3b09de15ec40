/*
 * Shows a full-screen comic page in the chosen language, with a Next button that loads "lock_1"
 * and a drawn mouse cursor.
 */
using System;
using UnityEngine;

[Serializable]
public class Komiks_1 : MonoBehaviour
{
	public Texture Komiks;
	public Texture Komiks_eng;
	public GUIStyle Next_booton;
	public float scale_ = 1f;
	public Texture cursor_mouse;
	public GUIStyle Next_booton_eng;
	public GUIStyle Next_booton_rus;
	public virtual void Start()
	{
		if (!@global.eng_game)
			this.Next_booton = this.Next_booton_rus;
		if (@global.eng_game)
			this.Next_booton = this.Next_booton_eng;
	}
	
	public virtual void OnGUI()
	{
		// scale_ moves 0.01 per OnGUI call toward fitting the 1024x794 page on screen. On an
		// 800x600 screen it shrinks until 794 * scale_ < 600, ending near 0.75, and it can step
		// back and forth by 0.01 around that fit.
		if (Screen.height < 794 * this.scale_)
			this.scale_ -= 0.01f;
		if (Screen.height > 794 * this.scale_ && Screen.width > 1024 * this.scale_)
			this.scale_ += 0.01f;
		if (Screen.width < 1024 * this.scale_)
			this.scale_ -= 0.01f;
		if (@global.eng_game)
			UnityEngine.GUI.DrawTexture(new Rect(Screen.width / 2 - 1024 * this.scale_ / 2, Screen.height / 2 - 794 * this.scale_ / 2, 1024 * this.scale_, 794 * this.scale_), this.Komiks_eng);
		if (!@global.eng_game)
			UnityEngine.GUI.DrawTexture(new Rect(Screen.width / 2 - 1024 * this.scale_ / 2, Screen.height / 2 - 794 * this.scale_ / 2, 1024 * this.scale_, 794 * this.scale_), this.Komiks);
		if (UnityEngine.GUI.Button(new Rect(Screen.width - 130, Screen.height - 80, 128, 78), string.Empty, this.Next_booton))
			Application.LoadLevel("lock_1");
		UnityEngine.Screen.showCursor = false;
		// The cursor is scaled with the page.
		UnityEngine.GUI.DrawTexture(new Rect(Input.mousePosition.x, Screen.height - Input.mousePosition.y, 66 * this.scale_, 64 * this.scale_), this.cursor_mouse);
	}
	
	public virtual void Main()
	{
	}
}
