/*
 * Drives the Menu script by clicking its GUIStyle buttons and raw screen points, with Host
 * recording what was drawn, the loaded level and whether quit was called. Open builds a Menu with
 * blank textures and runs 3 s before the first click. Tests of saved state act within one game,
 * call Restart, which resets global but keeps PlayerPrefs, and then open a new Menu.
 */
using UnityEngine;
using Xunit;

public class MenuTests : Scene
{
    static Menu Open()
    {
        Menu menu = Add<Menu>();
        menu.lampochka_on = new Texture();
        menu.lampochka_off = new Texture();
        menu.info_menu_ = new Texture();
        menu.info_menu_eng = new Texture();
        menu.collection_list_0 = new Texture();
        menu.collection_full_prof = new Texture();
        menu.collection_full_prof_eng = new Texture();
        Host.Run(3f);
        return menu;
    }

    [Fact]
    public void Continue_does_nothing_without_a_save_and_brings_back_the_saved_level_and_hero_after_a_restart()
    {
        Menu menu = Open();
        // With no save, continuing keeps life_ at 5 and leaves the menu in place.
        Click(menu.game_button_eng);
        Click(menu.old_game_button_eng);
        Assert.Equal(5, global.life_);
        Assert.True(menu);

        global.life_ = 3;
        global.power_ = 2;
        global.bonus_ = 700;
        // One frame of save_old_lvl_2 stores the level name; the checks below show life_, power_
        // and bonus_ must also survive the Restart.
        Add<save_old_lvl_2>().name_lvl = "lock_2";
        Host.Frame(0.02f);
        Restart();

        menu = Open();
        Click(menu.game_button_eng);
        Click(menu.old_game_button_eng);
        Assert.Equal(3, global.life_);
        Assert.Equal(2, global.power_);
        Assert.Equal(700, global.bonus_);
        Assert.Equal("lock_2", Application.loadedLevelName);
    }

    [Fact]
    public void Exit_quits()
    {
        Menu menu = Open();
        Assert.False(Host.quitCalled);
        Click(menu.exit_button_eng);
        Assert.True(Host.quitCalled);
    }

    [Fact]
    public void Options_set_the_window_mode_and_the_volumes()
    {
        AudioSource sound = Add<AudioSource>();
        sound.gameObject.AddComponent<vol_sound>();
        AudioSource music = Add<AudioSource>();
        music.gameObject.AddComponent<vol_music>();
        Menu menu = Open();
        Click(menu.about_button_eng);
        Click(menu.kontrol_about_button_eng);
        Assert.Equal(1, menu.menu_number);

        Screen.fullScreen = true;
        Click(menu.windowed_button);
        Assert.False(Screen.fullScreen);
        Host.Frame(0.02f);
        // The first lamp drawn is lit in windowed mode, and the second is lit in fullscreen.
        Assert.Equal(new[] { menu.lampochka_on, menu.lampochka_off }, Host.drawn.FindAll(d => d.texture == menu.lampochka_on || d.texture == menu.lampochka_off).ConvertAll(d => d.texture));
        Click(menu.fullscreen_button);
        Assert.True(Screen.fullScreen);
        Host.Frame(0.02f);
        Assert.Equal(new[] { menu.lampochka_off, menu.lampochka_on }, Host.drawn.FindAll(d => d.texture == menu.lampochka_on || d.texture == menu.lampochka_off).ConvertAll(d => d.texture));

        // The bars come from the last frame's drawing, with the first taken as sound and the
        // second as music. A click at 25% of the first bar's width sets sound_volume near 0.25,
        // and one at 75% of the second sets music near 0.75.
        Host.Drawn[] bars = Host.drawn.FindAll(d => d.kind == "scrollbar").ToArray();
        Host.Click(bars[0].rect.x + bars[0].rect.width * 0.25f, bars[0].rect.center.y);
        Host.Frame(0.02f);
        Host.Click(bars[1].rect.x + bars[1].rect.width * 0.75f, bars[1].rect.center.y);
        Host.Frame(0.02f);
        Assert.InRange(global.sound_volume, 0.2f, 0.3f);
        Assert.InRange(global.music_volume, 0.7f, 0.8f);
        // The AudioSources pick up the new volumes a frame later.
        Host.Frame(0.02f);
        Assert.Equal(global.sound_volume, sound.volume);
        Assert.Equal(global.music_volume, music.volume);

        // The sound and music buttons set both volumes to 0.
        Click(menu.sound_button);
        Click(menu.music_button);
        Assert.Equal(0f, global.sound_volume);
        Assert.Equal(0f, global.music_volume);
        Assert.Equal(0f, sound.volume);

        Click(menu.back_button_eng);
        Assert.Equal(0, menu.menu_number);
    }

    [Fact]
    public void Info_shows_the_page_of_the_language()
    {
        Menu menu = Open();
        Click(menu.about_button_eng);
        Click(menu.info_about_button_eng);
        Assert.Equal(2, menu.menu_number);
        // Info is menu_number 2 and shows the English page while eng_game is set; two frames after
        // it is cleared, only info_menu_ is drawn.
        Assert.True(Drew(menu.info_menu_eng));
        global.eng_game = false;
        Host.Frame(0.02f);
        Host.Frame(0.02f);
        Assert.True(Drew(menu.info_menu_));
        Assert.False(Drew(menu.info_menu_eng));
        Click(menu.back_button_rus);
        Assert.Equal(0, menu.menu_number);
    }

    [Fact]
    public void A_card_collected_in_a_level_opens_in_the_collection_after_a_restart()
    {
        GameObject hero = Body("shar", 0f, 0f);
        collection_list_1 card = Body("card", 10f, 0f, true).AddComponent<collection_list_1>();
        card.explosionPrefab = Prefab("boom");
        card.gameObject.AddComponent<Renderer>();
        Host.Frame(0.02f);
        // Moving the hero onto the card and running one frame collects it, and Restart keeps that
        // mark in PlayerPrefs.
        hero.transform.position = card.transform.position;
        Host.Frame(0.02f);
        Restart();

        Menu menu = Open();
        Click(menu.collection_button_eng);
        Assert.Equal(3, menu.menu_number);
        // With one card collected, the test expects five draws of collection_list_0.
        Assert.Equal(5, Host.drawn.FindAll(d => d.texture == menu.collection_list_0).Count);
        Click(menu.collection_list_prof);
        Assert.True(Drew(menu.collection_full_prof_eng));
        // The first back closes the opened card, resetting collection_full_ to 0, and the second
        // back leaves the collection.
        Click(menu.back_button_eng);
        Assert.Equal(0, menu.collection_full_);
        Host.Frame(0.02f);
        Click(menu.back_button_eng);
        Assert.Equal(0, menu.menu_number);
    }

    [Fact]
    public void Keys_start_the_last_boss_wipe_the_save_and_show_the_coder()
    {
        Menu menu = Open();
        // Holding LeftControl with B draws a credit line in that frame.
        Host.Press(KeyCode.LeftControl);
        Host.Press(KeyCode.B);
        Host.Frame(0.02f);
        Assert.True(Drew("Coder: Sam Sample"));
        Host.Release(KeyCode.LeftControl);
        Host.Release(KeyCode.B);

        PlayerPrefs.SetString("lvl_game_old", "lock_2");
        // F2 clears the saved level; F1 then resets life_ to 5 and loads lock_3_boss.
        Key(KeyCode.F2);
        Assert.Equal("", PlayerPrefs.GetString("lvl_game_old"));

        global.life_ = 1;
        Key(KeyCode.F1);
        Assert.Equal(5, global.life_);
        Assert.Equal("lock_3_boss", Application.loadedLevelName);
    }

    [Fact]
    public void Language_buttons_switch_every_screen_between_english_and_russian()
    {
        Menu menu = Open();
        Click(menu.button_rus);
        Assert.False(global.eng_game);
        Host.Frame(0.02f);
        // Host.Click returning true shows the Russian game button can be clicked one frame after
        // the switch.
        Assert.True(Host.Click(menu.game_button_rus));
        Click(menu.button_eng);
        Assert.True(global.eng_game);
        Host.Frame(0.02f);
        Assert.True(Host.Click(menu.game_button_eng));
    }
}
