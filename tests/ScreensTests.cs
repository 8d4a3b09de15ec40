/*
 * Exercises the comic, versus, shop, ending, records and lose screens by adding each script to a
 * GameObject, advancing `Host` time, and checking what was drawn, which level was loaded and how
 * the shared `global` fields and `PlayerPrefs` changed. Theories reuse a single test body across
 * several script types, filling their texture and style fields through reflection, so every listed
 * type must expose public fields with those exact names. Each test sets the `global` values it
 * checks before creating the screen.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class ScreensTests : Scene
{
    /// <summary>
    /// Reads a public instance field by name through reflection, so scripts known only as a `Type`
    /// can be queried. `GetField(string)` returns null for a missing or non-public field, so a
    /// renamed field makes the call throw.
    /// </summary>
    static T Field<T>(object script, string name)
    {
        return (T)script.GetType().GetField(name).GetValue(script);
    }

    [Theory]
    [InlineData(typeof(Komiks_1), "lock_1", true)]
    [InlineData(typeof(Komiks_2), "Torkven_vs_Flotermom", false)]
    [InlineData(typeof(komiks_3), "lock_2", true)]
    [InlineData(typeof(komiks_4), "torkven_vs_trashnator", false)]
    [InlineData(typeof(komiks_5), "lock_3", true)]
    [InlineData(typeof(komiks_6), "torkven_vs_incogneto", false)]
    public void Next_on_a_comic_saves_the_game_and_loads_the_next_level(Type type, string next, bool english)
    {
        // The `english` flag chooses both which page texture must be drawn and which Next button
        // style gets clicked.
        global.eng_game = english;
        global.bonus_ = 300;
        global.power_ = 2;
        global.life_ = 4;
        Component comic = new GameObject("komiks").AddComponent(type);
        Texture page = new Texture(), page_eng = new Texture();
        type.GetField("Komiks").SetValue(comic, page);
        type.GetField("Komiks_eng").SetValue(comic, page_eng);
        Host.Run(0.1f);
        Assert.True(Drew(english ? page_eng : page));
        Assert.False(Drew(english ? page : page_eng));

        Click(Field<GUIStyle>(comic, english ? "Next_booton_eng" : "Next_booton_rus"));
        Assert.Equal(next, Application.loadedLevelName);
        // `Komiks_1` is expected to leave `lvl_game_old` empty and all three stats at 0. Every
        // later comic is expected to store its lowercased type name, e.g. `komiks_3`, along with
        // the 300/2/4 values set above.
        Assert.Equal(type == typeof(Komiks_1) ? "" : type.Name.ToLower(), PlayerPrefs.GetString("lvl_game_old"));
        Assert.Equal(type == typeof(Komiks_1) ? 0 : 300, PlayerPrefs.GetInt("Player Score"));
        Assert.Equal(type == typeof(Komiks_1) ? 0 : 2, PlayerPrefs.GetInt("Player Power"));
        Assert.Equal(type == typeof(Komiks_1) ? 0 : 4, PlayerPrefs.GetInt("Player Life"));
    }

    [Fact]
    public void The_shop_sells_power_for_200_and_lives_for_500_while_the_bar_has_room()
    {
        Komiks_2 comic = Add<Komiks_2>();
        global.bonus_ = 1200;
        global.power_ = 4;
        global.life_ = 3;
        Host.Frame(0.02f);
        Click(comic.shop_booton_eng);
        Assert.True(comic.shop_act);
        Host.Frame(0.02f);
        // Index 0 buys power and index 1 buys a life. Power costs 200 (1200→1000) and stops at 5,
        // so the second click changes nothing. Lives cost 500 and reach 5 at bonus 0.
        Click(comic.bay_eng, 0);
        Assert.Equal(5, global.power_);
        Assert.Equal(1000, global.bonus_);
        Click(comic.bay_eng, 0);
        Assert.Equal(5, global.power_);
        Assert.Equal(1000, global.bonus_);
        Click(comic.bay_eng, 1);
        Assert.Equal(4, global.life_);
        Assert.Equal(500, global.bonus_);
        Click(comic.bay_eng, 1);
        Assert.Equal(5, global.life_);
        Assert.Equal(0, global.bonus_);
        // With the bonus at 0, dropping power below the cap checks that a purchase is refused for
        // lack of funds rather than because the bar is full.
        global.power_ = 1;
        Click(comic.bay_eng, 0);
        Assert.Equal(1, global.power_);
        Assert.Equal(0, global.bonus_);

        Host.Run(5f);
        // The remaining bonus of 0 is expected among the drawn strings.
        Assert.True(Drew("0"));
        Click(comic.back_button_eng);
        Assert.False(comic.shop_act);
    }

    [Theory]
    [InlineData(typeof(Torkven_vs_Flotermom), "lock_1_boss")]
    [InlineData(typeof(torkven_vs_trashnator), "lock_2_boss")]
    [InlineData(typeof(torkven_vs_incogneto), "lock_3_boss")]
    public void A_vs_screen_slides_in_the_portraits_and_starts_the_boss(Type type, string level)
    {
        // Both boss lives start at 0, so whichever one the screen sets is visible afterwards.
        // Flotermom is expected to set `boss_1_life` to 5, and the other two screens set
        // `boss_2_life` to 3.
        global.boss_1_life = 0;
        global.boss_2_life = 0;
        Component vs = new GameObject("vs").AddComponent(type);
        Texture hero = new Texture(), vrag = new Texture();
        type.GetField("hero").SetValue(vs, hero);
        type.GetField("vrag").SetValue(vs, vrag);
        Host.Run(0.1f);
        // Checks the hero portrait part-way through its slide at 400 per second. For example, with
        // a width of 800 the expected x after 0.1 s is 172.5 - (627.5 - 40) = -415.
        Assert.Equal(Screen.width / 2 - 227.5f - (Screen.width / 2 + 227.5f - 0.1f * 400f), Host.drawn.Find(d => d.texture == hero).rect.x, 0.01f);
        Host.Run(2f);
        // After the slide finishes, the portraits rest 180 to the left and right of the centred
        // 455-wide position.
        Assert.Equal(Screen.width / 2 - 227.5f - 180f, Host.drawn.Find(d => d.texture == hero).rect.x);
        Assert.Equal(Screen.width / 2 - 227.5f + 180f, Host.drawn.Find(d => d.texture == vrag).rect.x);

        Click(Field<GUIStyle>(vs, "Next_booton"));
        Assert.Equal(level, Application.loadedLevelName);
        Assert.Equal(type == typeof(Torkven_vs_Flotermom) ? 5 : 0, global.boss_1_life);
        Assert.Equal(type == typeof(Torkven_vs_Flotermom) ? 0 : 3, global.boss_2_life);
    }

    [Fact]
    public void The_ending_scrolls_and_then_a_key_or_Next_shows_the_records()
    {
        Komiks_end end = Add<Komiks_end>();
        // A key pressed after 1 s must not leave the ending, but one pressed after about 11 s must
        // load records.
        Host.Run(1f);
        Key(KeyCode.Space);
        Assert.Equal("", Application.loadedLevelName);
        Host.Run(10f);
        Key(KeyCode.Space);
        Assert.Equal("records", Application.loadedLevelName);

        Restart();
        end = Add<Komiks_end>();
        end.End_ = new Texture();
        Host.Run(60f);
        // At 60 s neither the Next button nor the `End_` texture is available yet. Both appear by
        // 105 s.
        Assert.False(Host.Click(end.Next_booton_eng));
        Assert.False(Drew(end.End_));
        Host.Run(45f);
        Assert.True(Drew(end.End_));
        Click(end.Next_booton_eng);
        Assert.Equal("records", Application.loadedLevelName);
    }

    [Fact]
    public void Records_rank_the_score_and_lead_back_to_the_menu()
    {
        records screen = Add<records>();
        Texture[] ranks = new Texture[8];
        for (int i = 0; i < 8; i++) ranks[i] = new Texture();
        screen.records_1 = ranks[0]; screen.records_2 = ranks[1]; screen.records_3 = ranks[2]; screen.records_4 = ranks[3];
        screen.records_1_eng = ranks[4]; screen.records_2_eng = ranks[5]; screen.records_3_eng = ranks[6]; screen.records_4_eng = ranks[7];
        int[] scores = { 999, 1000, 2999, 3000, 3999, 4000 };
        // Score thresholds: below 1000 gives rank 0, 1000–2999 rank 1, 3000–3999 rank 2, and 4000
        // rank 3. English adds 4 to the index, so 2999 in English expects `ranks[5]`, which is
        // `records_2_eng`.
        int[] rank = { 0, 1, 1, 2, 2, 3 };
        foreach (bool english in new[] { true, false })
            for (int i = 0; i < scores.Length; i++)
            {
                global.eng_game = english;
                global.bonus_ = scores[i];
                Host.Frame(0.02f);
                // Exactly one rank texture must be drawn per frame.
                Assert.Equal(new[] { ranks[rank[i] + (english ? 4 : 0)] }, Host.drawn.FindAll(d => Array.IndexOf(ranks, d.texture) >= 0).ConvertAll(d => d.texture));
                Assert.True(Drew(scores[i].ToString()));
            }
        Click(screen.to_menu_button_eng);
        Assert.Equal("menu", Application.loadedLevelName);
    }

    [Fact]
    public void The_lose_screen_cycles_its_frames_over_the_background_and_leads_to_the_menu()
    {
        global.eng_game = false;
        los screen = Add<los>();
        screen.Kadr_0 = new Texture();
        screen.Kadr_1 = new Texture();
        screen.Kadr_2 = new Texture();
        screen.BG_ = new Texture();
        List<Texture> shown = new List<Texture>();
        for (int i = 0; i < 50; i++)
        {
            Host.Frame(0.02f);
            // The background must be drawn before the animated frame so that the frame appears on
            // top.
            Assert.True(Host.drawn.FindIndex(d => d.texture == screen.BG_) < Host.drawn.FindIndex(d => d.texture == screen.Kadr_1 || d.texture == screen.Kadr_2));
            shown.Add(Host.drawn.Find(d => d.texture == screen.Kadr_0 || d.texture == screen.Kadr_1 || d.texture == screen.Kadr_2).texture);
        }
        Assert.Contains(screen.Kadr_1, shown);
        Assert.Contains(screen.Kadr_2, shown);
        // Over 50 frames of 0.02 s, the animation is expected to alternate between `Kadr_1` and
        // `Kadr_2` and never show `Kadr_0`.
        Assert.DoesNotContain(screen.Kadr_0, shown);
        Click(screen.to_menu_button_rus);
        Assert.Equal("menu", Application.loadedLevelName);
    }
}
