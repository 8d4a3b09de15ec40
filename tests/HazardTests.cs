/*
 * Checks how the hero body "shar" fares against enemies, weapons, level ends and scenery, each
 * built with the Scene helpers. Place wraps Part, so every script sits on a collidable body named
 * after its type, with prefabs filled into its empty Transform fields. Touch puts the hero on a
 * thing for one frame and back for the next. Between steps the tests set and clear global's static
 * flags by hand, so each assertion depends on what the step before left behind.
 */
using System;
using UnityEngine;
using Xunit;

public class HazardTests : Scene
{
    static GameObject Place(Type type, float x, bool trigger)
    {
        return Part(type, type.Name, x, 0f, trigger).gameObject;
    }

    [Fact]
    public void Hazards_kill_or_hurt_unless_the_shield_is_up()
    {
        GameObject hero = Body("shar", 0f, 0f);
        // Every type here must set die_ on an unshielded touch; only molot_zubi is placed as a
        // trigger.
        Type[] killers = { typeof(bot), typeof(bot_kamen), typeof(panzer), typeof(molot_zubi), typeof(raketchik) };
        for (int i = 0; i < killers.Length; i++)
        {
            GameObject killer = Place(killers[i], 10f * (i + 1), killers[i] == typeof(molot_zubi));
            Host.Frame(0.02f);
            Touch(hero, killer);
            Assert.True(global.die_);
            // die_ stays set until it is cleared here; with shild_act on, the same touch must then
            // leave it false.
            global.die_ = false;
            global.shild_act = true;
            Touch(hero, killer);
            Assert.False(global.die_);
            global.shild_act = false;
        }

        Type[] hurters = { typeof(lush), typeof(hand_molot_sipy_scr) };
        // Expected life_ after each hurter is 3, then 2, so each unshielded touch takes one life
        // and the shielded repeat takes none.
        int[] lives = { 3, 2 };
        for (int i = 0; i < hurters.Length; i++)
        {
            GameObject hurter = Place(hurters[i], 100f + 10f * i, hurters[i] == typeof(hand_molot_sipy_scr));
            Touch(hero, hurter);
            Assert.Equal(lives[i], global.life_);
            global.shild_act = true;
            Touch(hero, hurter);
            Assert.Equal(lives[i], global.life_);
            global.shild_act = false;
        }
    }

    [Fact]
    public void The_hammer_smashes_bots_and_the_saw_cuts_the_jabo_the_flower_and_the_rocketeer()
    {
        GameObject hero = Body("shar", 0f, 0f);
        Type[] hammered = { typeof(bot), typeof(bot_kamen) };
        Type[] sawn = { typeof(bot_jabo), typeof(bot_zvetok), typeof(raketchik) };
        // Bonus gained per kill in loop order: bot 50, bot_kamen 75, bot_jabo 300, bot_zvetok 100,
        // raketchik 150.
        int[] points = { 50, 75, 300, 100, 150 };
        GameObject luch = new GameObject("Luch");
        for (int i = 0; i < 5; i++)
        {
            // Indexes 0 and 1 take from hammered and 2 to 4 from sawn; for example, i = 3 gives
            // sawn[1], bot_zvetok.
            Type type = i < 2 ? hammered[i] : sawn[i - 2];
            GameObject enemy = Place(type, 10f * (i + 1), type == typeof(bot_zvetok));
            if (type == typeof(bot_jabo)) enemy.GetComponent<bot_jabo>().luch_ = luch;
            if (type == typeof(bot_zvetok)) enemy.GetComponent<bot_zvetok>().pers = hero.transform;
            Host.Frame(0.02f);
            global.hammer_act = i < 2;
            global.weapon_saw = i >= 2;
            int before = global.bonus_;
            Touch(hero, enemy);
            Assert.Equal(before + points[i], global.bonus_);
            // A destroyed UnityEngine.Object compares as false, so this asserts the enemy is gone.
            Assert.False(enemy);
            Assert.False(global.die_);
            // For the two bots this shows that a kill uses up the hammer.
            Assert.False(global.hammer_act);
        }
        Assert.False(luch.active);
    }

    [Fact]
    public void The_jabo_beam_switches_every_3_5_seconds()
    {
        GameObject luch = new GameObject("Luch");
        Place(typeof(bot_jabo), 10f, false).GetComponent<bot_jabo>().luch_ = luch;
        Host.Frame(0.02f);
        // The beam is inactive after one frame, active by 3.62 s and inactive again by 7.12 s; the
        // extra 0.1 s in the first run keeps the check clear of the switch moment.
        Assert.False(luch.active);
        Host.Run(3.6f);
        Assert.True(luch.active);
        Host.Run(3.5f);
        Assert.False(luch.active);
    }

    [Fact]
    public void The_flower_holds_the_hero_for_7_5_seconds_then_kills_him()
    {
        GameObject hero = Body("shar", 0f, 0f);
        GameObject flower = Place(typeof(bot_zvetok), 10f, true);
        flower.GetComponent<bot_zvetok>().pers = hero.transform;
        Host.Frame(0.02f);
        Touch(hero, flower);
        Host.Run(1f);
        Assert.True(global.stop_zvetok);
        // Touch moved the hero back to x 0, so a reading of 10, the flower's x, shows he is held
        // there.
        Assert.Equal(10f, hero.transform.position.x);
        // Count renames each match to "counted", so any later Count of the same name sees only new
        // clones.
        Assert.True(Count("chavk(Clone)") > 3);
        // About 7 s after contact die_ is still false, and about 8 s after contact it is set,
        // which brackets the 7.5 s hold.
        Host.Run(6f);
        Assert.False(global.die_);
        Host.Run(1f);
        Assert.True(global.die_);
        Assert.False(global.stop_zvetok);
    }

    [Fact]
    public void Piu_fires_a_rocket_at_the_hero_every_half_second_while_he_is_in_range()
    {
        GameObject hero = Body("shar", 3f, 0f);
        GameObject gun = Place(typeof(piu), 0f, true);
        gun.transform.localScale = new Vector3(10f, 10f, 10f);
        Transform rocket = Prefab("raketo");
        rocket.gameObject.AddComponent<raketo>().boom = Prefab("boom");
        gun.GetComponent<piu>().raketo_ = rocket;
        Host.Run(1f);
        GameObject first = GameObject.Find("raketo(Clone)");
        Assert.True(first.transform.position.x > 0f);
        // Two rockets in about a second matches one every half second.
        Assert.Equal(2, Count("raketo(Clone)"));
        hero.transform.position = new Vector3(50f, 0f, 0f);
        Host.Run(1f);
        // Count already renamed the two earlier clones, so 0 here means no rocket was fired in the
        // second after the hero left.
        Assert.Equal(0, Count("raketo(Clone)"));
    }

    [Fact]
    public void Each_level_end_leads_to_its_comic_after_the_level_start_was_saved()
    {
        Type[] ends = { typeof(end_lvl_1), typeof(end_lvl_1_boss), typeof(end_lvl_2), typeof(end_lvl_2_boss), typeof(end_lvl_3) };
        string[] comics = { "komiks_2", "komiks_3", "komiks_4", "komiks_5", "komiks_6" };
        for (int i = 0; i < ends.Length; i++)
        {
            // Restart resets Host and global but keeps PlayerPrefs, so each round's saved values
            // overwrite those of the round before.
            Restart();
            global.bonus_ = 100 * i;
            // After one frame, save_old_lvl_2 has written name_lvl and bonus_ into PlayerPrefs; in
            // round 2 these are "lock_2" and 200.
            Add<save_old_lvl_2>().name_lvl = "lock_" + i;
            GameObject hero = Body("shar", 0f, 0f);
            GameObject end = Place(ends[i], 10f, true);
            Host.Frame(0.02f);
            Assert.Equal("lock_" + i, PlayerPrefs.GetString("lvl_game_old"));
            Assert.Equal(100 * i, PlayerPrefs.GetInt("Player Score"));
            Touch(hero, end);
            Assert.Equal(comics[i], Application.loadedLevelName);
        }
    }

    [Fact]
    public void With_no_life_left_the_light_fades_out_into_the_lose_screen()
    {
        GameObject hero = Body("shar", 0f, 0f);
        Light light = Add<Light>();
        light.gameObject.AddComponent<Zatuhanie>();
        Host.Frame(0.02f);
        Assert.Equal(0.7f, light.intensity);
        Touch(hero, Place(typeof(Zatuh_vkl), 10f, true));
        Assert.True(global.zatuhanie_);
        // Within a second the fade takes the intensity to 0 or below without switching the level;
        // only life_ at 0 loads "lose", on the next frame.
        Host.Run(1f);
        Assert.True(light.intensity <= 0f);
        Assert.Equal("", Application.loadedLevelName);
        global.life_ = 0;
        Host.Frame(0.02f);
        Assert.Equal("lose", Application.loadedLevelName);
    }

    [Fact]
    public void The_level_scenery_runs_beside_the_hero()
    {
        GameObject hero = Body("shar", -20f, 2f);
        Type[] scenery = { typeof(boom_1), typeof(big_boom), typeof(Zvetok), typeof(aura_shild), typeof(aura_magnito), typeof(saw_weapon_saw),
            typeof(weapon_saw), typeof(Pover_aura), typeof(loock), typeof(vrashenie), typeof(pila), typeof(molot), typeof(molot_boom),
            typeof(Pila_tuda_suda), typeof(fon_1), typeof(dver_open), typeof(dver_close), typeof(destroy_puls), typeof(boombonus), typeof(gravity_) };
        foreach (Type type in scenery)
        {
            // Each type gets its own GameObject named after it, with a Renderer. Reflection points
            // any public target or pers field at the hero and fills any public boom field with a
            // prefab.
            Component script = new GameObject(type.Name).AddComponent(type);
            script.gameObject.AddComponent<Renderer>();
            foreach (string field in new[] { "target", "pers" })
                if (type.GetField(field) != null) type.GetField(field).SetValue(script, hero.transform);
            if (type.GetField("boom") != null) type.GetField("boom").SetValue(script, Prefab("boom"));
        }
        Host.Run(1f);
        Assert.False(GameObject.Find("boom_1"));
        Assert.True(GameObject.Find("destroy_puls"));
        // After the first second, destroy_puls sits 0.61 to the right of the hero's starting x of
        // -20.
        Assert.Equal(-20f + 0.61f, GameObject.Find("destroy_puls").transform.position.x);
        Host.Run(2f);
        foreach (string gone in new[] { "big_boom", "boombonus" }) Assert.False(GameObject.Find(gone));
        foreach (string follower in new[] { "weapon_saw", "Pover_aura" })
            Assert.Equal(hero.transform.position.x, GameObject.Find(follower).transform.position.x);
        Assert.InRange(GameObject.Find("molot").transform.position.y, 3.5f, 9.5f);
        hero.transform.position = new Vector3(0f, 2f, 0f);
        Host.Frame(0.02f);
        Host.Frame(0.02f);
        Assert.False(GameObject.Find("destroy_puls"));
    }
}
