/*
 * Draws the in-game HUD and pause menu in OnGUI, and switches weapon objects on and off from
 * shared @global flags. During play, Space toggles the pause flag Time_slow. OnGUI then sets TTS
 * to 0, and Update copies TTS into Time.timeScale on the next frame. The pause menu offers four
 * power buttons, each of which spends a full power bar and resumes play. The class also times the
 * shield and magnet, ends the saw after two hits, shows help on F1 and draws its own cursor.
 * Leaving for the menu is deferred: the button sets go_to_men, and Update restores the time scale
 * before loading the level.
 */
using System;
using UnityEngine;

[Serializable]
public class GUI_ : MonoBehaviour
{
	public GUIStyle timer_slow;
	public Texture ST_MO;
	public Texture bonus_gui;
	public Texture pover_gui;
	public Texture pover_1_gui;
	public Texture pover_2_gui;
	public Texture pover_3_gui;
	public Texture pover_4_gui;
	public Texture pover_5_gui;
	public GUIStyle bounds_count;
	public GUIStyle Hammer_button;
	public GUIStyle Saw_button;
	public GUIStyle Shield_button;
	public GUIStyle Magnito_button;
	public GUIStyle to_menu_button;
	public Texture life_on;
	public Texture life_off;
	public GameObject aura_power;
	public GameObject SAW_weapon;
	public GameObject Hammer_weapon;
	public GameObject shild_;
	public GameObject magnito_;
	public int ico_x;
	public int ico_y;
	public float scale_ = 1f;
	/// <summary>
	/// Time scale applied by Update during active play: 1 while running, 0 while paused.
	/// </summary>
	public float TTS = 1f;
	public bool Time_slow;
	/// <summary>
	/// Real seconds since the pause began; it uses realtimeSinceStartup because scaled time stops
	/// at time scale 0.
	/// </summary>
	public float time_stop_slow;
	public float time_save;
	/// <summary>
	/// Shield timer in seconds; the saw's end also resets it.
	/// </summary>
	public float time_weapon;
	public float time_magnito;
	public Texture cursor_mouse;
	public Texture help_;
	public Texture help_eng;
	public Texture GARREZA_;
	public Texture GARREZA_eng;
	public bool help_on;
	public bool go_to_men;
	/// <summary>
	/// Displayed score; it climbs by one per OnGUI call until it equals bonus_.
	/// </summary>
	public int bonus_schet;
	public GUIStyle to_menu_button_eng;
	public GUIStyle to_menu_button_rus;
	public virtual void Start()
	{
		if (!@global.eng_game)
			this.to_menu_button = this.to_menu_button_rus;
		if (@global.eng_game)
			this.to_menu_button = this.to_menu_button_eng;
		this.bonus_schet = @global.bonus_;
		this.Time_slow = false;
	}
	
	public virtual void Update()
	{
		if (!@global.die_ && @global.start_game && !@global.finish_game)
		{
			// The time scale changes only while alive, started and not finished, so pausing takes
			// effect only then.
			UnityEngine.Time.timeScale = this.TTS;
			if (Input.GetKeyUp(KeyCode.Space))
				this.Time_slow = !this.Time_slow;
		}
		// time_save keeps tracking real time until a pause starts, which fixes the pause's
		// starting point.
		if (this.Time_slow)
			this.time_stop_slow = Time.realtimeSinceStartup - this.time_save;
		else
			this.time_save = Time.realtimeSinceStartup;
		if (this.go_to_men)
		{
			this.go_to_men = false;
			// Restores normal time so the menu scene does not load frozen.
			UnityEngine.Time.timeScale = 1;
			Application.LoadLevel("menu");
		}
		if (Input.GetKeyDown(KeyCode.F1))
			this.help_on = true;
		// Escape is the way out of help, which forces a pause, so it clears both.
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			this.help_on = false;
			this.Time_slow = false;
		}
	}
	
	public virtual void OnGUI()
	{
		UnityEngine.GUI.depth = 0;
		UnityEngine.GUI.DrawTexture(new Rect(Screen.width / 2 - 101, 0, 203, 81), this.bonus_gui);
		// OnGUI can run several times per frame for different events, so the count-up speed
		// depends on GUI events.
		if (this.bonus_schet != @global.bonus_)
			this.bonus_schet++;
		UnityEngine.GUI.TextArea(new Rect(Screen.width / 2 - 101 + 79, 22, 195, 1), string.Empty + this.bonus_schet, this.bounds_count);
		UnityEngine.GUI.DrawTexture(new Rect(0, 0, 218, 91), this.pover_gui);
		// Power of 5 or more, a full bar, lights the aura.
		if (@global.power_ < 5)
			this.aura_power.SetActive(false);
		if (@global.power_ > 4)
			this.aura_power.SetActive(true);
		if (@global.power_ > 0)
			UnityEngine.GUI.DrawTexture(new Rect(62, 13, 28, 65), this.pover_1_gui);
		if (@global.power_ > 1)
			UnityEngine.GUI.DrawTexture(new Rect(91, 11, 29.68f, 68.37f), this.pover_2_gui);
		if (@global.power_ > 2)
			UnityEngine.GUI.DrawTexture(new Rect(122, 11, 29.68f, 68.37f), this.pover_3_gui);
		if (@global.power_ > 3)
			UnityEngine.GUI.DrawTexture(new Rect(152, 11, 29.68f, 68.37f), this.pover_4_gui);
		if (@global.power_ > 4)
			UnityEngine.GUI.DrawTexture(new Rect(184, 11, 28.62f, 68.37f), this.pover_5_gui);
		// All five life slots are drawn empty, then one full heart is drawn over each remaining
		// life.
		UnityEngine.GUI.DrawTexture(new Rect(5, 92, 44.5f, 38.5f), this.life_off);
		UnityEngine.GUI.DrawTexture(new Rect(50, 92, 44.5f, 38.5f), this.life_off);
		UnityEngine.GUI.DrawTexture(new Rect(95, 92, 44.5f, 38.5f), this.life_off);
		UnityEngine.GUI.DrawTexture(new Rect(140, 92, 44.5f, 38.5f), this.life_off);
		UnityEngine.GUI.DrawTexture(new Rect(185, 92, 44.5f, 38.5f), this.life_off);
		if (@global.life_ > 0)
			UnityEngine.GUI.DrawTexture(new Rect(5, 92, 44.5f, 38.5f), this.life_on);
		if (@global.life_ > 1)
			UnityEngine.GUI.DrawTexture(new Rect(50, 92, 44.5f, 38.5f), this.life_on);
		if (@global.life_ > 2)
			UnityEngine.GUI.DrawTexture(new Rect(95, 92, 44.5f, 38.5f), this.life_on);
		if (@global.life_ > 3)
			UnityEngine.GUI.DrawTexture(new Rect(140, 92, 44.5f, 38.5f), this.life_on);
		if (@global.life_ > 4)
			UnityEngine.GUI.DrawTexture(new Rect(185, 92, 44.5f, 38.5f), this.life_on);
		if (@global.hammer_act)
			this.Hammer_weapon.SetActive(true);
		else
			this.Hammer_weapon.SetActive(false);
		if (@global.weapon_saw)
		{
			this.SAW_weapon.SetActive(true);
			if (@global.weapon_saw_coll > 1)
			{
				this.time_weapon = 0;
				@global.weapon_saw = false;
			}
		}
		else
		{
			this.SAW_weapon.SetActive(false);
			@global.weapon_saw_coll = 0;
		}
		if (@global.shild_act)
		{
			this.shild_.SetActive(true);
			// Counting only on Repaint adds deltaTime once per frame; scaled deltaTime also
			// freezes the timer while paused.
			if (Event.current.type == EventType.Repaint)
				this.time_weapon += Time.deltaTime;
			// The shield lasts 15 seconds of game time.
			if (this.time_weapon > 15)
			{
				this.time_weapon = 0;
				@global.shild_act = false;
			}
		}
		else
		{
			this.shild_.SetActive(false);
		}
		if (@global.magnito_act)
		{
			this.magnito_.SetActive(true);
			if (Event.current.type == EventType.Repaint)
				this.time_magnito += Time.deltaTime;
			// The magnet lasts 3 seconds of game time.
			if (this.time_magnito > 3)
			{
				this.time_magnito = 0;
				@global.magnito_act = false;
			}
		}
		else
		{
			this.magnito_.SetActive(false);
		}
		if (!@global.die_)
		{
			// Outside the pause, Coll_hero is cleared and TTS is set to 1 on each call. A
			// collision that Force_ reports during a pause therefore unpauses the game below.
			if (!this.Time_slow)
			{
				@global.Coll_hero = false;
				this.time_stop_slow = 0;
				this.TTS = 1;
				if (this.TTS > 1)
					this.TTS = 1;
			}
			if (this.Time_slow && !this.help_on)
			{
				UnityEngine.GUI.DrawTexture(new Rect(Screen.width / 2 - 433 * this.scale_ / 2, Screen.height / 2 - 200, 433 * this.scale_, 86 * this.scale_), this.ST_MO);
				if (@global.Coll_hero)
					this.Time_slow = false;
				// Each power button works only with a full bar (power_ above 4) and empties it; a
				// press always resumes play.
				if (UnityEngine.GUI.Button(new Rect(Screen.width / 2 - 137, Screen.height / 2 - 50, 100, 97), string.Empty, this.Hammer_button))
				{
					if (@global.power_ > 4)
					{
						@global.hammer_act = true;
						@global.power_ = 0;
					}
					this.Time_slow = false;
				}
				if (UnityEngine.GUI.Button(new Rect(Screen.width / 2 - 50, Screen.height / 2 - 145, 100, 97), string.Empty, this.Shield_button))
				{
					if (@global.power_ > 4)
					{
						@global.shild_act = true;
						@global.power_ = 0;
					}
					this.Time_slow = false;
				}
				if (UnityEngine.GUI.Button(new Rect(Screen.width / 2 - 50, Screen.height / 2 + 48, 100, 97), string.Empty, this.Magnito_button))
				{
					if (@global.power_ > 4)
					{
						@global.magnito_act = true;
						@global.power_ = 0;
					}
					this.Time_slow = false;
				}
				if (UnityEngine.GUI.Button(new Rect(Screen.width / 2 - 48.4f, Screen.height / 2 + 160, 96.8f, 59.6f), string.Empty, this.to_menu_button))
				{
					this.go_to_men = true;
					this.Time_slow = false;
				}
				if (UnityEngine.GUI.Button(new Rect(Screen.width / 2 + 45, Screen.height / 2 - 50, 100, 97), string.Empty, this.Saw_button))
				{
					if (@global.power_ > 4)
					{
						@global.weapon_saw = true;
						@global.power_ = 0;
					}
					this.Time_slow = false;
				}
				// Keeps time stopped while the pause menu is showing.
				this.TTS = 0;
			}
		}
		// Help forces the pause with TTS 0, and the pause menu is hidden while help is on.
		if (this.help_on)
		{
			if (!@global.eng_game)
				UnityEngine.GUI.DrawTexture(new Rect(Screen.width / 2 - 800 * this.scale_ / 2, Screen.height / 2 - 600 * this.scale_ / 2, 800 * this.scale_, 600 * this.scale_), this.help_);
			if (!@global.eng_game)
				UnityEngine.GUI.DrawTexture(new Rect(Screen.width - 203, 30, 128, 93), this.GARREZA_);
			if (@global.eng_game)
				UnityEngine.GUI.DrawTexture(new Rect(Screen.width / 2 - 800 * this.scale_ / 2, Screen.height / 2 - 600 * this.scale_ / 2, 800 * this.scale_, 600 * this.scale_), this.help_eng);
			if (@global.eng_game)
				UnityEngine.GUI.DrawTexture(new Rect(Screen.width - 203, 30, 128, 93), this.GARREZA_eng);
			this.TTS = 0;
			this.Time_slow = true;
		}
		// Hides the system cursor and draws a texture instead; GUI y runs top-down, so the mouse y
		// is flipped.
		UnityEngine.Screen.showCursor = false;
		UnityEngine.GUI.DrawTexture(new Rect(Input.mousePosition.x, Screen.height - Input.mousePosition.y, 52.8f, 51.2f), this.cursor_mouse);
	}
	
	public virtual void Main()
	{
	}
}
