/*
 * Draws the game's main menu with immediate-mode GUI and sends the player to a new game, a saved
 * game, options, an info page or a card collection. Start copies six saved card unlocks from
 * PlayerPrefs into global. Update swaps the shared button styles between the _rus and _eng sets
 * according to global.eng_game. OnGUI draws whichever screen menu_number selects and reacts to
 * clicks. Every rect is placed relative to the screen centre and multiplied by scale_, which OnGUI
 * itself adjusts so a 1024 by 773 backdrop fits the window. Navigation inside the menu lives in
 * menu_number, cloud_game_act, cloud_about_act and collection_full_, so each click shows its
 * result on the next OnGUI call.
 */
using System;
using UnityEngine;
using System.Text;


[Serializable]
public class Menu : MonoBehaviour
{
    /// <summary>
    /// These nine shared style slots (game_button through collection_button, plus back_button) are
    /// what OnGUI draws with; Update overwrites them every frame from the matching _rus or _eng
    /// field, so values set directly on them in the inspector do not last.
    /// </summary>
    public GUIStyle game_button;
    public GUIStyle new_game_button;
    public GUIStyle old_game_button;
    public GUIStyle about_button;
    public GUIStyle info_about_button;
    public GUIStyle kontrol_about_button;
    public GUIStyle exit_button;
    public GUIStyle collection_button;
    /// <summary>
    /// Unlike the slots above, button_eng and button_rus are drawn as they are; they are the two
    /// language switches in the bottom-left corner of the main menu.
    /// </summary>
    public GUIStyle button_eng;
    public GUIStyle button_rus;
    public GUIStyle game_button_eng;
    public GUIStyle new_game_button_eng;
    public GUIStyle old_game_button_eng;
    public GUIStyle about_button_eng;
    public GUIStyle info_about_button_eng;
    public GUIStyle kontrol_about_button_eng;
    public GUIStyle exit_button_eng;
    public GUIStyle collection_button_eng;
    public GUIStyle back_button_eng;
    /// <summary>
    /// One factor applied to every size and offset in OnGUI; OnGUI changes it by 0.01 per call
    /// until the 1024 by 773 backdrop fits the screen, so a value set in the inspector is only a
    /// starting point.
    /// </summary>
    public float scale_;

    /// <summary>
    /// Toggled by the game button, this shows the cloud with the new-game and continue buttons
    /// beside it.
    /// </summary>
    public bool cloud_game_act;
    /// <summary>
    /// Toggled by the about button, this shows the cloud with the buttons that open screens 1 and
    /// 2; it is independent of cloud_game_act, so both clouds can be open at once.
    /// </summary>
    public bool cloud_about_act;

    public int menu_number; // 0-general_menu 1-option_menu 2-info_menu 3-collection_menu

    /// <summary>
    /// back_ is drawn only on screen 0; screens 1, 2 and 3 draw back_2 at the same size and place.
    /// </summary>
    public Texture back_; // 1024 * 773 *scale
    public Texture back_2; // 1024 * 773 *scale
    public Texture cloud_menu_; // 346.4 * 181.6 *scale

    public GUIStyle game_button_rus;
    public GUIStyle new_game_button_rus;
    public GUIStyle old_game_button_rus;
    public GUIStyle about_button_rus;
    public GUIStyle info_about_button_rus;
    public GUIStyle kontrol_about_button_rus;
    public GUIStyle exit_button_rus;
    public GUIStyle collection_button_rus;
    public GUIStyle back_button_rus;

    public Texture option_menu_; // 578.2 * 504.7 *scale
    /// <summary>
    /// On the options screen, lampochka_on marks the active display mode and lampochka_off marks
    /// the other one.
    /// </summary>
    public Texture lampochka_off;
    public Texture lampochka_on;
    public Texture volume_;
    public GUIStyle volume_Scrollbar;
    /// <summary>
    /// Assigned to GUI.skin only while the two volume scrollbars are drawn, then cleared again.
    /// </summary>
    public GUISkin customSkin;

    public Texture info_menu_; // 667.8 * 656.1 *scale
    public Texture info_menu_eng;

    public Texture collection_menu_; // 667.8 * 656.1 *scale

    public int volume_button_x;
    public int volume_button_y;
    public int old_position;

    public GUIStyle windowed_button;
    public GUIStyle fullscreen_button;

    public GUIStyle sound_button;
    public GUIStyle music_button;

    /// <summary>
    /// Drawn in place of a collection card whose global.karta_ flag is not set.
    /// </summary>
    public Texture collection_list_0;
    public Texture collection_full_brover;
    public Texture collection_full_floater;
    public Texture collection_full_killkriter;
    public Texture collection_full_nudist;
    public Texture collection_full_prof;
    public Texture collection_full_torkven;
    public Texture collection_full_brover_eng;
    public Texture collection_full_floater_eng;
    public Texture collection_full_killkriter_eng;
    public Texture collection_full_nudist_eng;
    public Texture collection_full_prof_eng;
    public Texture collection_full_torkven_eng;
    /// <summary>
    /// 0 shows the card grid on screen 3; values 1 to 6 show the full view of one card instead of
    /// the grid, and that view's back button returns it to 0.
    /// </summary>
    public int collection_full_;

    public GUIStyle collection_list_brover;
    public GUIStyle collection_list_floater;
    public GUIStyle collection_list_killkriter;
    public GUIStyle collection_list_nudist;
    public GUIStyle collection_list_prof;
    public GUIStyle collection_list_torkven;
    public GUIStyle back_button;

    /// <summary>
    /// Drawn at the mouse position on every OnGUI call in place of the hidden system cursor.
    /// </summary>
    public Texture cursor_mouse;

    /// <summary>
    /// Only sets flags to true and never back to false, so a flag already true in global stays
    /// true. A key that was never saved reads as 0 from GetInt and leaves its flag unchanged.
    /// </summary>
    void Start()
    {
        if (PlayerPrefs.GetInt("Karta_1") == 1) global.karta_1 = true;
        if (PlayerPrefs.GetInt("Karta_2") == 1) global.karta_2 = true;
        if (PlayerPrefs.GetInt("Karta_3") == 1) global.karta_3 = true;
        if (PlayerPrefs.GetInt("Karta_4") == 1) global.karta_4 = true;
        if (PlayerPrefs.GetInt("Karta_5") == 1) global.karta_5 = true;
        if (PlayerPrefs.GetInt("Karta_6") == 1) global.karta_6 = true;
    }

    /// <summary>
    /// Runs once per frame, so a language change made by a click in OnGUI takes effect on the
    /// following frame. Exactly one of the two blocks applies, because eng_game is either false or
    /// true.
    /// </summary>
    void Update()
    {

        if (global.eng_game == false) game_button = game_button_rus;
        if (global.eng_game == false) new_game_button = new_game_button_rus;
        if (global.eng_game == false) old_game_button = old_game_button_rus;
        if (global.eng_game == false) about_button = about_button_rus;
        if (global.eng_game == false) info_about_button = info_about_button_rus;
        if (global.eng_game == false) kontrol_about_button = kontrol_about_button_rus;
        if (global.eng_game == false) exit_button = exit_button_rus;
        if (global.eng_game == false) collection_button = collection_button_rus;
        if (global.eng_game == false) back_button = back_button_rus;

        if (global.eng_game == true) game_button = game_button_eng;
        if (global.eng_game == true) new_game_button = new_game_button_eng;
        if (global.eng_game == true) old_game_button = old_game_button_eng;
        if (global.eng_game == true) about_button = about_button_eng;
        if (global.eng_game == true) info_about_button = info_about_button_eng;
        if (global.eng_game == true) kontrol_about_button = kontrol_about_button_eng;
        if (global.eng_game == true) exit_button = exit_button_eng;
        if (global.eng_game == true) collection_button = collection_button_eng;
        if (global.eng_game == true) back_button = back_button_eng;

    }

    /// <summary>
    /// Unity can call this several times per frame, once for layout and once for each input or
    /// repaint event, so the scale adjustment and the key checks below run on each of those calls.
    /// </summary>
    void OnGUI()
    {
        // GetKey is true for as long as F1 is held. The level loads with life_ reset to 5, while
        // bonus_ and power_ are left untouched.
        if (Input.GetKey(KeyCode.F1))
        {
            global.life_ = 5;
            Application.LoadLevel("lock_3_boss");
        }

        // Clears every PlayerPrefs key, including the card unlocks and the continue data.
        // global.karta_ flags that Start already set stay true until they are loaded again.
        if (Input.GetKey(KeyCode.F2)) PlayerPrefs.DeleteAll();

        // A self-correcting fit: each call moves scale_ by 0.01. It shrinks when the scaled
        // backdrop is taller or wider than the screen, and grows when there is room in both
        // directions. On a 1280 by 720 screen starting at 1.0, 773 > 720, so scale_ falls by 0.01
        // per call until 773 * scale_ ≤ 720, around 0.93.
        if (Screen.height >= 773 * scale_ == false) scale_ -= 0.01f;
        if (Screen.height <= 773 * scale_ == false && Screen.width  <= 1024 * scale_ == false) scale_ += 0.01f;
        if (Screen.width >= 1024 * scale_ == false) scale_ -= 0.01f;

        // The three main buttons share one 237.6 by 146.4 size and one horizontal centre. They are
        // stacked at -120, +40 and +200 scaled units from the screen's vertical middle.
        if (menu_number == 0)
        {
            GUI.DrawTexture(new Rect(Screen.width / 2 - (1024 * scale_) / 2, Screen.height / 2 - (773 * scale_) / 2, 1024 * scale_, 773 * scale_), back_);

            if (GUI.Button(new Rect(Screen.width / 2 - (237.6f * scale_) / 2, Screen.height / 2 - 120 * scale_, 237.6f * scale_, 146.4f * scale_), string.Empty, game_button) == true)
                cloud_game_act = !cloud_game_act;

            if (GUI.Button(new Rect(Screen.width / 2 - (237.6f * scale_) / 2, Screen.height / 2 + 40 * scale_, 237.6f * scale_, 146.4f * scale_), string.Empty, about_button) == true)
                cloud_about_act = !cloud_about_act;

            if (GUI.Button(new Rect(Screen.width / 2 - (237.6f * scale_) / 2, Screen.height / 2 + 200 * scale_, 237.6f * scale_, 146.4f * scale_), string.Empty, exit_button) == true)
                Application.Quit();

            // Anchored to the bottom-right corner of the backdrop rather than the screen. Its x is
            // the backdrop's right edge minus the button's own 197.6 width, and its y is the
            // backdrop's bottom edge minus its 172 height.
            if (GUI.Button(new Rect(Screen.width / 2 + (1024 * scale_) / 2 - 197.6f * scale_, Screen.height / 2 + (773 * scale_) / 2 - 172 * scale_, 197.6f * scale_, 172 * scale_), string.Empty, collection_button) == true)
                menu_number = 3;

            // The two 100 by 100 language buttons sit side by side in the backdrop's bottom-left
            // corner, with rus 100 scaled units to the right of eng.
            if (GUI.Button(new Rect(Screen.width / 2 - (1024 * scale_) / 2, Screen.height / 2 + (773 * scale_) / 2 - 100 * scale_, 100 * scale_, 100 * scale_), string.Empty, button_eng) == true)
                global.eng_game = true;

            if (GUI.Button(new Rect(Screen.width / 2 - (1024 * scale_) / 2 + 100 * scale_, Screen.height / 2 + (773 * scale_) / 2 - 100 * scale_, 100 * scale_, 100 * scale_), string.Empty, button_rus) == true)
                global.eng_game = false;

            // The cloud starts at the right edge of the main buttons (half of 237.6 right of
            // centre), so it appears beside the game button. Its two buttons sit 20 unscaled
            // pixels below the game button's top.
            if (cloud_game_act == true)
            {
                GUI.DrawTexture(new Rect(Screen.width / 2 + (237.6f * scale_) / 2, Screen.height / 2 - 150 * scale_, 346.4f * scale_, 181.6f * scale_), cloud_menu_);

                // Starts a fresh run. It resets life_, bonus_ and power_, clears start_game and
                // opens the komiks_1 scene.
                if (GUI.Button(new Rect(Screen.width / 2 +(267.3f * scale_) / 2 + (114.1f * scale_) / 2, Screen.height / 2 - 120 * scale_ + 20, 114.1f * scale_, 53.9f * scale_), string.Empty, new_game_button) == true)
                {
                    global.life_ = 5;
                    global.bonus_ = 0;
                    global.power_ = 0;
                    global.start_game = false;
                    Application.LoadLevel("komiks_1");
                }

                // The button is drawn and can be clicked even when nothing is saved. Because of
                // the && it does nothing unless the lvl_game_old key exists. When it does, life_,
                // power_ and bonus_ are restored from their saved keys and the level whose name is
                // stored under lvl_game_old is loaded.
                if (GUI.Button(new Rect(Screen.width / 2 + (237.6f * scale_) / 2 + 114.1f * scale_ * 1.8f, Screen.height / 2 - 120 * scale_ + 20, 114.1f * scale_, 53.9f * scale_), string.Empty, old_game_button) == true && PlayerPrefs.HasKey("lvl_game_old"))
                {
                    global.life_ =  PlayerPrefs.GetInt("Player Life");
                    global.power_ = PlayerPrefs.GetInt("Player Power");
                    global.bonus_ = PlayerPrefs.GetInt("Player Score");
                    Application.LoadLevel(PlayerPrefs.GetString("lvl_game_old"));
                }

            }

            // Same layout as the game cloud, but 170 scaled units lower so it lines up with the
            // about button.
            if (cloud_about_act == true)
            {
                GUI.DrawTexture(new Rect(Screen.width / 2 + (237.6f * scale_) / 2, Screen.height / 2 + 20 * scale_, 346.4f * scale_, 181.6f * scale_), cloud_menu_);

                // Opens the options screen (menu_number 1); the button to its right opens the info
                // screen (menu_number 2). The cloud stays open, so it shows again after returning
                // to screen 0.
                if (GUI.Button(new Rect(Screen.width / 2 + (267.3f * scale_) / 2 + (114.1f * scale_) / 2, Screen.height / 2 + 80 * scale_, 114.1f * scale_, 53.9f * scale_), string.Empty, kontrol_about_button) == true)
                    menu_number = 1;

                if (GUI.Button(new Rect(Screen.width / 2 + (237.6f * scale_) / 2 + 114.1f * scale_ * 1.8f, Screen.height / 2 + 80 * scale_, 114.1f * scale_, 53.9f * scale_), string.Empty, info_about_button) == true)
                    menu_number = 2;
            }

        }



        if (menu_number == 1)
        {

            // The 578.2 by 504.7 options panel is centred on the screen, and the buttons below are
            // placed relative to that centre.
            GUI.DrawTexture(new Rect(Screen.width / 2 - (1024 * scale_) / 2, Screen.height / 2 - (773 * scale_) / 2, 1024 * scale_, 773 * scale_), back_2);

            GUI.DrawTexture(new Rect(Screen.width / 2 - (578.2f * scale_)/2, Screen.height / 2 - (504.7f * scale_)/2, 578.2f * scale_, 504.7f * scale_), option_menu_); // option_menu

            // Only the assignment belongs to this if. The lamp drawing below runs on every call,
            // so the lamp reflects Screen.fullScreen however it was changed, not just after a
            // click.
            if (GUI.Button(new Rect(Screen.width / 2 - 420 * scale_ / 2, Screen.height / 2 - 350 * scale_ / 2, 145.6f * scale_, 128.1f * scale_), string.Empty, windowed_button) == true)
                Screen.fullScreen = false;
                
                if (Screen.fullScreen == false)
                    GUI.DrawTexture(new Rect(Screen.width / 2 - 84 * scale_ / 2, Screen.height / 2 - 280 * scale_ / 2, 48.3f * scale_, 56.7f * scale_), lampochka_on);
                else
                    GUI.DrawTexture(new Rect(Screen.width / 2 - 84 * scale_ / 2, Screen.height / 2 - 280 * scale_ / 2, 48.3f * scale_, 56.7f * scale_), lampochka_off);

            // Mirrors the windowed button. Exactly one of the two lamps is on at a time, because
            // both read the same Screen.fullScreen value.
            if (GUI.Button(new Rect(Screen.width / 2 + 63 * scale_ / 2, Screen.height / 2 - 350 * scale_ / 2, 145.6f * scale_, 128.1f * scale_), string.Empty, fullscreen_button) == true)
                Screen.fullScreen = true;

                if (Screen.fullScreen == true)
                    GUI.DrawTexture(new Rect(Screen.width / 2 + 406 * scale_ / 2, Screen.height / 2 - 280 * scale_ / 2, 48.3f * scale_, 56.7f * scale_), lampochka_on);
                else
                    GUI.DrawTexture(new Rect(Screen.width / 2 + 406 * scale_ / 2, Screen.height / 2 - 280*scale_ / 2, 48.3f * scale_, 56.7f * scale_), lampochka_off);


            // Only the mute assignment is conditional. Both scrollbars are drawn on every call,
            // and muting sets the value the sound scrollbar shows in the same call.
            if (GUI.Button(new Rect(Screen.width / 2 - 420 * scale_ / 2, Screen.height / 2 - 14 * scale_ / 2, 135.2f * scale_, 118.95f * scale_), string.Empty, sound_button) == true)
                global.sound_volume = 0;
                
                // The custom skin applies only to the two scrollbars. Setting GUI.skin back to
                // null afterwards makes the later back button use the default skin again.
                GUI.skin = customSkin;
                // Mathf.Ceil rounds each rect value up to a whole pixel. The scrollbar writes
                // straight back into global.sound_volume, and the music scrollbar below does the
                // same with global.music_volume, both using a thumb size of 0.1 over the range 0
                // to 1.
                global.sound_volume = GUI.HorizontalScrollbar(new Rect(Mathf.Ceil(Screen.width / 2 - 104 * scale_ / 2), Mathf.Ceil(Screen.height / 2 + 6.5f * scale_), Mathf.Ceil(316.55f * scale_), Mathf.Ceil(72.8f * scale_)), global.sound_volume, 0.1f, 0.0f, 1.0f);
                global.music_volume = GUI.HorizontalScrollbar(new Rect(Mathf.Ceil(Screen.width / 2 - 104 * scale_ / 2), Mathf.Ceil(Screen.height / 2 + 130 * scale_), Mathf.Ceil(316.55f * scale_), Mathf.Ceil(72.8f * scale_)), global.music_volume, 0.1f, 0.0f, 1.0f);
                GUI.skin = null;

            // This button sets music_volume to 0, which the music scrollbar drawn above shows on
            // the next call.
            if (GUI.Button(new Rect(Screen.width / 2 - 420 * scale_ / 2 , Screen.height / 2 + 224 * scale_ / 2, 135.2f * scale_, 118.95f * scale_), string.Empty, music_button) == true)
                global.music_volume = 0;



            // Its top sits half of 504.7 below the screen centre, which is the bottom edge of the
            // centred options panel, so the button hangs just under the panel.
            if (GUI.Button(new Rect(Screen.width / 2 - 207.9f * scale_ / 2, Screen.height / 2 + 504.7f * scale_ / 2, 207.9f * scale_, 128.1f * scale_), string.Empty, back_button) == true)
                menu_number = 0;
        }



        if (menu_number == 2)
        {
            GUI.DrawTexture(new Rect(Screen.width / 2 - (1024 * scale_) / 2, Screen.height / 2 - (773 * scale_) / 2, 1024 * scale_, 773 * scale_), back_2);


            // The info page is a single texture per language, and exactly one branch draws,
            // depending on eng_game. The back button uses the same place and size as on the
            // options screen.
            if (global.eng_game == false)
                GUI.DrawTexture(new Rect(Screen.width / 2 - (667.8f * scale_) / 2, Screen.height / 2 - (656.1f * scale_) / 2, 667.8f * scale_, 656.1f * scale_), info_menu_);
            if (global.eng_game == true)
                GUI.DrawTexture(new Rect(Screen.width / 2 - (667.8f * scale_) / 2, Screen.height / 2 - (656.1f * scale_) / 2, 667.8f * scale_, 656.1f * scale_), info_menu_eng);

            if (GUI.Button(new Rect(Screen.width / 2 - 207.9f * scale_ / 2, Screen.height / 2 + 504.7f * scale_ / 2, 207.9f * scale_, 128.1f * scale_), string.Empty, back_button) == true)
                menu_number = 0;
        }



        // Screen 3 has two modes. When collection_full_ is 0 it shows the 3 by 2 card grid. When
        // it is 1 to 6 it shows one card's full image with its own back button.
        if (menu_number == 3)
        {
            GUI.DrawTexture(new Rect(Screen.width / 2 - (1024 * scale_) / 2, Screen.height / 2 - (773 * scale_) / 2, 1024 * scale_, 773 * scale_), back_2);

            // Each 180 by 210 card is centred at a column offset of -200, 0 or +200 and a row
            // offset of -100 or +120 scaled units. An unlocked card (its global.karta_ flag set)
            // is a button that stores its number in collection_full_. A locked card is only the
            // collection_list_0 image and cannot be clicked.
            if (collection_full_ == 0)
            {

                GUI.DrawTexture(new Rect(Screen.width / 2 - (667.8f * scale_) / 2, Screen.height / 2 - (656.1f * scale_) / 2, 667.8f * scale_, 656.1f * scale_), collection_menu_);

                if (global.karta_1 == true)
                {
                    // Card 1 uses the prof style and opens the prof full view. Cards 2 to 6 map in
                    // order to floater, killkriter, brover, nudist and torkven, matching the
                    // blocks below.
                    if (GUI.Button(new Rect(Screen.width / 2 - (180 * scale_) / 2 - 200 * scale_, Screen.height / 2 - (210 * scale_) / 2 - 100 * scale_, 180 * scale_, 210 * scale_), string.Empty, collection_list_prof) == true)
                        collection_full_ = 1;
                } else
                    GUI.DrawTexture(new Rect(Screen.width / 2 - (180 * scale_) / 2 - 200 * scale_, Screen.height / 2 - (210 * scale_) / 2 - 100 * scale_, 180 * scale_, 210 * scale_), collection_list_0);

                if (global.karta_2 == true)
                {
                    if (GUI.Button(new Rect(Screen.width / 2 - (180 * scale_) / 2 - 0 * scale_, Screen.height / 2 - (210 * scale_) / 2 - 100 * scale_, 180 * scale_, 210 * scale_), string.Empty, collection_list_floater) == true)
                        collection_full_ = 2;
                } else
                    GUI.DrawTexture(new Rect(Screen.width / 2 - (180 * scale_) / 2 - 0 * scale_, Screen.height / 2 - (210 * scale_) / 2 - 100 * scale_, 180 * scale_, 210 * scale_), collection_list_0);
                    
                if (global.karta_3 == true)
                {
                    if (GUI.Button(new Rect(Screen.width / 2 - (180 * scale_) / 2 + 200 * scale_, Screen.height / 2 - (210 * scale_) / 2 - 100 * scale_, 180 * scale_, 210 * scale_), string.Empty, collection_list_killkriter) == true)
                        collection_full_ = 3;
                }else
                    GUI.DrawTexture(new Rect(Screen.width / 2 - (180 * scale_) / 2 + 200 * scale_, Screen.height / 2 - (210 * scale_) / 2 - 100 * scale_, 180 * scale_, 210 * scale_), collection_list_0);

                if (global.karta_4 == true)
                {
                    if (GUI.Button(new Rect(Screen.width / 2 - (180 * scale_) / 2 - 200 * scale_, Screen.height / 2 - (210 * scale_) / 2 + 120 * scale_, 180 * scale_, 210 * scale_), string.Empty, collection_list_brover) == true)
                        collection_full_ = 4;
                }else
                    GUI.DrawTexture(new Rect(Screen.width / 2 - (180 * scale_) / 2 - 200 * scale_, Screen.height / 2 - (210 * scale_) / 2 + 120 * scale_, 180 * scale_, 210 * scale_), collection_list_0);

                if (global.karta_5 == true)
                {
                    if (GUI.Button(new Rect(Screen.width / 2 - (180 * scale_) / 2 - 0 * scale_, Screen.height / 2 - (210 * scale_) / 2 + 120 * scale_, 180 * scale_, 210 * scale_), string.Empty, collection_list_nudist) == true)
                        collection_full_ = 5;
                }else
                    GUI.DrawTexture(new Rect(Screen.width / 2 - (180 * scale_) / 2 - 0 * scale_, Screen.height / 2 - (210 * scale_) / 2 + 120 * scale_, 180 * scale_, 210 * scale_), collection_list_0);
      
                if (global.karta_6 == true)
                {
                    if (GUI.Button(new Rect(Screen.width / 2 - (180 * scale_) / 2 + 200 * scale_, Screen.height / 2 - (210 * scale_) / 2 + 120 * scale_, 180 * scale_, 210 * scale_), string.Empty, collection_list_torkven) == true)
                        collection_full_ = 6;
                }else
                    GUI.DrawTexture(new Rect(Screen.width / 2 - (180 * scale_) / 2 + 200 * scale_, Screen.height / 2 - (210 * scale_) / 2 + 120 * scale_, 180 * scale_, 210 * scale_), collection_list_0);

                    // This back button exists only in grid mode, so screen 3 can be left only from
                    // the grid. That means collection_full_ is always 0 when screen 3 is opened
                    // again.
                    if (GUI.Button(new Rect(Screen.width / 2 - 207.9f * scale_ / 2, Screen.height / 2 + 504.7f * scale_ / 2, 207.9f * scale_, 128.1f * scale_), string.Empty, back_button) == true)
                    menu_number = 0;

            }

            

            // These blocks are checked after the grid in the same call. A card clicked in the grid
            // therefore already draws its full view in that call. Blocks 1 to 6 share one layout:
            // a full-screen box behind a centred 457 by 383 image picked by language, and a
            // smaller back button.
            if (collection_full_ == 1)
            {
                GUI.Box(new Rect(0, 0, Screen.width, Screen.height), string.Empty);

                if (global.eng_game == false)
                    GUI.DrawTexture(new Rect(Screen.width / 2 - (457 * scale_) / 2, Screen.height / 2 - (383 * scale_) / 2, 457 * scale_, 383 * scale_), collection_full_prof);
                if (global.eng_game == true)
                    GUI.DrawTexture(new Rect(Screen.width / 2 - (457 * scale_) / 2, Screen.height / 2 - (383 * scale_) / 2, 457 * scale_, 383 * scale_), collection_full_prof_eng);

                // Its top is half of 260.5 below the screen centre, just above the lower edge of
                // the 383-tall image, which extends 191.5 below the centre.
                if (GUI.Button(new Rect(Screen.width / 2 - 148.5f * scale_ / 2, Screen.height / 2 + 260.5f * scale_ / 2, 148.5f  * scale_, 91.5f * scale_), string.Empty, back_button) == true)
                    collection_full_ = 0;
            }

            // Same as the view for card 1, but for card 2 with the floater images.
            if (collection_full_ == 2)
            {
                GUI.Box(new Rect(0, 0, Screen.width, Screen.height), string.Empty);

                if (global.eng_game == false)
                    GUI.DrawTexture(new Rect(Screen.width / 2 - (457 * scale_) / 2, Screen.height / 2 - (383 * scale_) / 2, 457 * scale_, 383 * scale_), collection_full_floater);
                if (global.eng_game == true)
                    GUI.DrawTexture(new Rect(Screen.width / 2 - (457 * scale_) / 2, Screen.height / 2 - (383 * scale_) / 2, 457 * scale_, 383 * scale_), collection_full_floater_eng);

                if (GUI.Button(new Rect(Screen.width / 2 - 148.5f * scale_ / 2, Screen.height / 2 + 260.5f * scale_ / 2, 148.5f * scale_, 91.5f * scale_), string.Empty, back_button) == true)
                    collection_full_ = 0;
            }

            // Same layout for card 3, with the killkriter images.
            if (collection_full_ == 3)
            {
                GUI.Box(new Rect(0, 0, Screen.width, Screen.height), string.Empty);

                if (global.eng_game == false)
                    GUI.DrawTexture(new Rect(Screen.width / 2 - (457 * scale_) / 2, Screen.height / 2 - (383 * scale_) / 2, 457 * scale_, 383 * scale_), collection_full_killkriter);
                if (global.eng_game == true)
                    GUI.DrawTexture(new Rect(Screen.width / 2 - (457 * scale_) / 2, Screen.height / 2 - (383 * scale_) / 2, 457 * scale_, 383 * scale_), collection_full_killkriter_eng);

                if (GUI.Button(new Rect(Screen.width / 2 - 148.5f * scale_ / 2, Screen.height / 2 + 260.5f * scale_ / 2, 148.5f * scale_, 91.5f * scale_), string.Empty, back_button) == true)
                    collection_full_ = 0;
            }

            // Same layout for card 4, with the brover images.
            if (collection_full_ == 4)
            {
                GUI.Box(new Rect(0, 0, Screen.width, Screen.height), string.Empty);

                if (global.eng_game == false)
                    GUI.DrawTexture(new Rect(Screen.width / 2 - (457 * scale_) / 2, Screen.height / 2 - (383 * scale_) / 2, 457 * scale_, 383 * scale_), collection_full_brover);
                if (global.eng_game == true)
                    GUI.DrawTexture(new Rect(Screen.width / 2 - (457 * scale_) / 2, Screen.height / 2 - (383 * scale_) / 2, 457 * scale_, 383 * scale_), collection_full_brover_eng);

                if (GUI.Button(new Rect(Screen.width / 2 - 148.5f * scale_ / 2, Screen.height / 2 + 260.5f * scale_ / 2, 148.5f * scale_, 91.5f * scale_), string.Empty, back_button) == true)
                    collection_full_ = 0;
            }

            // Same layout for card 5, with the nudist images.
            if (collection_full_ == 5)
            {
                GUI.Box(new Rect(0, 0, Screen.width, Screen.height), string.Empty);

                if (global.eng_game == false)
                    GUI.DrawTexture(new Rect(Screen.width / 2 - (457 * scale_) / 2, Screen.height / 2 - (383 * scale_) / 2, 457 * scale_, 383 * scale_), collection_full_nudist);
                if (global.eng_game == true)
                    GUI.DrawTexture(new Rect(Screen.width / 2 - (457 * scale_) / 2, Screen.height / 2 - (383 * scale_) / 2, 457 * scale_, 383 * scale_), collection_full_nudist_eng);

                if (GUI.Button(new Rect(Screen.width / 2 - 148.5f * scale_ / 2, Screen.height / 2 + 260.5f * scale_ / 2, 148.5f * scale_, 91.5f * scale_), string.Empty, back_button) == true)
                    collection_full_ = 0;
            }

            // Same layout for card 6, with the torkven images.
            if (collection_full_ == 6)
            {
                GUI.Box(new Rect(0, 0, Screen.width, Screen.height), string.Empty);

                if (global.eng_game == false)
                    GUI.DrawTexture(new Rect(Screen.width / 2 - (457 * scale_) / 2, Screen.height / 2 - (383 * scale_) / 2, 457 * scale_, 383 * scale_), collection_full_torkven);
                if (global.eng_game == true)
                    GUI.DrawTexture(new Rect(Screen.width / 2 - (457 * scale_) / 2, Screen.height / 2 - (383 * scale_) / 2, 457 * scale_, 383 * scale_), collection_full_torkven_eng);

                if (GUI.Button(new Rect(Screen.width / 2 - 148.5f * scale_ / 2, Screen.height / 2 + 260.5f * scale_ / 2, 148.5f * scale_, 91.5f * scale_), string.Empty, back_button) == true)
                    collection_full_ = 0;
            }

        }


        //cursor

        Screen.showCursor = false;

        // The system cursor is hidden just before this line, and this texture stands in for it.
        // The y value is flipped because Input.mousePosition counts from the bottom of the screen
        // while GUI rects count from the top. The cursor is drawn last so it sits over every menu
        // screen.
        GUI.DrawTexture(new Rect(Input.mousePosition.x, Screen.height - Input.mousePosition.y, 66 * scale_, 64 * scale_), cursor_mouse);

        //coder

        if (Input.GetKey(KeyCode.LeftControl) && Input.GetKey(KeyCode.B))
            GUI.TextArea(new Rect(Screen.width / 2 - 50, Screen.height - 20, 100, 20), "Coder: Sam Sample");

    }





}
