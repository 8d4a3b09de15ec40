/*
 * Drives the hero's movement, collisions, HUD, weapons and pickups with Host frames and the Scene
 * helpers. Hero builds the "shar" body with a ConstantForce and Force_, whose dot_Start sits at
 * (-30, 4) and dot_Finish at (100, 2). Hud hands GUI_ the objects it toggles and the textures it
 * draws, and Force and Weapon wrap frame sequences the tests repeat. Assertions read global's
 * static fields, the force and Host.drawn, so most checks come one or two frames after the input
 * that causes them.
 */
using System;
using UnityEngine;
using Xunit;

public class LevelTests : Scene
{
    static Force_ Hero(float x, float y)
    {
        GameObject hero = Body("shar", x, y);
        hero.AddComponent<ConstantForce>();
        Force_ force = hero.AddComponent<Force_>();
        force.explosionPrefab = Prefab("explosion");
        force.cvarkPrefab = Prefab("cvark");
        force.dot_Start = At("dot_Start", -30f, 4f);
        force.dot_Finish = At("dot_Finish", 100f, 2f);
        return force;
    }

    static GUI_ Hud(GameObject hero)
    {
        GUI_ hud = hero.AddComponent<GUI_>();
        hud.aura_power = new GameObject("aura_power");
        hud.SAW_weapon = new GameObject("SAW_weapon");
        hud.Hammer_weapon = new GameObject("Hammer_weapon");
        hud.shild_ = new GameObject("shild_");
        hud.magnito_ = new GameObject("magnito_");
        hud.life_on = new Texture();
        hud.life_off = new Texture();
        hud.pover_4_gui = new Texture();
        hud.pover_5_gui = new Texture();
        hud.help_eng = new Texture();
        return hud;
    }

    /// <summary>
    /// Space opens the weapon choice, Click presses the button and runs a frame, and two more
    /// frames follow; the Space test shows timeScale back at 1 only once those two frames have run.
    /// </summary>
    static void Weapon(GUI_ hud, GUIStyle button)
    {
        Key(KeyCode.Space);
        Click(button);
        Host.Frame(0.02f);
        Host.Frame(0.02f);
    }

    /// <summary>
    /// Runs a single frame and then compares both force components exactly, so callers set the
    /// position right before calling.
    /// </summary>
    static void Force(Force_ hero, float x, float y)
    {
        Host.Frame(0.02f);
        Assert.Equal(x, hero.constantForce.force.x);
        Assert.Equal(y, hero.constantForce.force.y);
    }

    [Fact]
    public void The_hero_flies_in_then_steers_with_WASD_under_the_pull_of_the_difficulty()
    {
        Force_ hero = Hero(-30f, 0f);
        Host.Frame(0.02f);
        // After one frame the hero is at dot_Start's height, y 4, and pushed along +x by 10;
        // start_game turns on only after about 3 s.
        Assert.Equal(4f, hero.transform.position.y);
        Assert.Equal(10f, hero.constantForce.force.x);
        Assert.False(global.start_game);
        Host.Run(3f);
        Assert.True(global.start_game);
        Assert.True(hero.transform.position.x > -12f);

        Host.Press(KeyCode.W);
        Host.Press(KeyCode.D);
        Force(hero, 5f, 20f);
        Host.Release(KeyCode.W);
        Host.Release(KeyCode.D);
        Host.Press(KeyCode.S);
        Host.Press(KeyCode.A);
        Force(hero, -5f, -20f);
        Host.Release(KeyCode.S);
        Host.Release(KeyCode.A);
        // With no key held, the y force comes from hard_game and height. At the starting
        // difficulty there is none at y 4. At 2 it is +5 at y 4 and -5 at y 8. At 3 it is +10 at y
        // 8 and -10 at y 4. Each check sets the position again because the frame before moved the
        // body.
        hero.transform.position = new Vector3(0f, 4f, 0f);
        Force(hero, 0f, 0f);
        global.hard_game = 2;
        hero.transform.position = new Vector3(0f, 4f, 0f);
        Force(hero, 0f, 5f);
        hero.transform.position = new Vector3(0f, 8f, 0f);
        Force(hero, 0f, -5f);
        global.hard_game = 3;
        hero.transform.position = new Vector3(0f, 8f, 0f);
        Force(hero, 0f, 10f);
        hero.transform.position = new Vector3(0f, 4f, 0f);
        Force(hero, 0f, -10f);
    }

    [Fact]
    public void Difficulty_and_camera_buttons_cycle_and_medium_mode_turns_the_controls_over_above_the_middle()
    {
        Force_ hero = Hero(0f, 0f);
        game_hard_ hard = Add<game_hard_>();
        cam_poz cam = Add<cam_poz>();
        cam.target = hero.transform;
        Host.Frame(0.02f);
        // Each click moves hard_game through 2, 3 and 1, in that order.
        Click(hard.casual_);
        Assert.Equal(2, global.hard_game);
        Click(hard.medium_);
        Assert.Equal(3, global.hard_game);
        Click(hard.hard_);
        Assert.Equal(1, global.hard_game);

        // cam.mode steps the same way; mode 2 turns medium_mode on after a frame, and mode 3 turns
        // it off.
        Click(cam.casual_);
        Assert.Equal(2, cam.mode);
        Host.Frame(0.02f);
        Assert.True(global.medium_mode);
        Host.Press(KeyCode.D);
        Host.Press(KeyCode.W);
        hero.transform.position = new Vector3(0f, 8f, 0f);
        // With medium_mode on, D and W give (-5, -20) at y 8 but (5, 20) at y 4, so the controls
        // are reversed above some height between the two.
        Force(hero, -5f, -20f);
        hero.transform.position = new Vector3(0f, 4f, 0f);
        Force(hero, 5f, 20f);
        Click(cam.medium_);
        Assert.Equal(3, cam.mode);
        Host.Frame(0.02f);
        Assert.False(global.medium_mode);
        Click(cam.hard_);
        Assert.Equal(1, cam.mode);
    }

    [Fact]
    public void A_collision_sparks_by_what_was_hit_and_sets_a_face()
    {
        Force_ hero = Hero(0f, 0f);
        herro_emocii face = Add<herro_emocii>();
        face.gameObject.AddComponent<Renderer>();
        // The array keeps the textures in the order they are assigned, so faces[global.emotion_]
        // is the face the last collision picked.
        Texture[] faces = { face.Kadr_0 = new Texture(), face.Kadr_1 = new Texture(), face.Kadr_2 = new Texture(), face.Kadr_3 = new Texture(), face.Kadr_4 = new Texture() };
        Host.Frame(0.02f);
        Touch(hero.gameObject, Body("wall", 50f, 0f));
        Assert.Equal(1, Count("explosion(Clone)"));
        Assert.Equal(faces[global.emotion_], face.renderer.material.mainTexture);
        Touch(hero.gameObject, Body("ship", 60f, 0f));
        Assert.Equal(1, Count("cvark(Clone)"));
        global.hammer_act = true;
        // With hammer_act on, a ship leaves the hammer armed, while a body named pila clears it.
        // Count already renamed the first cvark, so 0 below means neither touch made a new one.
        Touch(hero.gameObject, Body("ship", 70f, 0f));
        Assert.True(global.hammer_act);
        Touch(hero.gameObject, Body("pila", 80f, 0f));
        Assert.Equal(0, Count("cvark(Clone)"));
        Assert.False(global.hammer_act);
    }

    [Fact]
    public void Dying_costs_a_life_the_finish_leads_to_the_exit_and_being_eaten_holds_the_hero()
    {
        Force_ hero = Hero(0f, 0f);
        Host.Frame(0.02f);
        global.die_ = true;
        // One frame with die_ set leaves life_ at 4 and die_ cleared.
        Host.Frame(0.02f);
        Assert.Equal(4, global.life_);
        Assert.False(global.die_);

        Body("finish", 20f, 0f, true).AddComponent<koneckt_finish_ckr>();
        // Reaching the finish sets finish_game and puts the hero at dot_Finish's height, y 2,
        // pushed along +x by 10.
        Touch(hero.gameObject, GameObject.Find("finish"));
        Assert.True(global.finish_game);
        Assert.Equal(2f, hero.transform.position.y);
        Assert.Equal(10f, hero.constantForce.force.x);

        global.stop_zvetok = true;
        // stop_zvetok keeps the hero's Rigidbody kinematic for as long as it stays set.
        Host.Frame(0.02f);
        Assert.True(hero.rigidbody.isKinematic);
        global.stop_zvetok = false;
        Host.Frame(0.02f);
        Assert.False(hero.rigidbody.isKinematic);
    }

    [Fact]
    public void The_HUD_counts_up_the_score_and_shows_power_and_lives()
    {
        GUI_ hud = Hud(Body("shar", 0f, 0f));
        Host.Frame(0.02f);
        global.bonus_ = 30;
        global.power_ = 4;
        global.life_ = 2;
        Host.Frame(0.02f);
        // One step for each run of OnGUI: the Layout and the Repaint event.
        Assert.True(Drew("2"));
        Host.Run(1f);
        Assert.True(Drew("30"));
        Assert.True(Drew(hud.pover_4_gui));
        Assert.False(Drew(hud.pover_5_gui));
        Assert.False(hud.aura_power.active);
        Assert.Equal(2, Host.drawn.FindAll(d => d.texture == hud.life_on).Count);
        Assert.Equal(5, Host.drawn.FindAll(d => d.texture == hud.life_off).Count);
        // power_ 5 swaps pover_4_gui for pover_5_gui and turns aura_power on.
        global.power_ = 5;
        Host.Frame(0.02f);
        Assert.True(Drew(hud.pover_5_gui));
        Assert.True(hud.aura_power.active);
    }

    [Fact]
    public void Space_stops_time_for_the_weapons_and_each_takes_full_power()
    {
        GUI_ hud = Hud(Body("shar", 0f, 0f));
        global.start_game = true;
        global.power_ = 4;
        Host.Frame(0.02f);
        Key(KeyCode.Space);
        // Space sets timeScale to 0; with power_ 4 the hammer button changes nothing, and two
        // frames later time runs at 1 again.
        Host.Frame(0.02f);
        Assert.Equal(0f, Time.timeScale);
        Click(hud.Hammer_button);
        Assert.False(global.hammer_act);
        Assert.Equal(4, global.power_);
        Host.Frame(0.02f);
        Host.Frame(0.02f);
        Assert.Equal(1f, Time.timeScale);

        global.power_ = 5;
        // With power_ 5 the same flow arms the hammer, spends all the power and shows
        // Hammer_weapon.
        Weapon(hud, hud.Hammer_button);
        Assert.True(global.hammer_act);
        Assert.Equal(0, global.power_);
        Assert.True(hud.Hammer_weapon.active);
    }

    [Fact]
    public void Shield_magnet_and_saw_wear_off()
    {
        Force_ hero = Hero(0f, 0f);
        GUI_ hud = Hud(hero.gameObject);
        Host.Frame(0.02f);
        global.power_ = 5;
        Weapon(hud, hud.Shield_button);
        Assert.True(hud.shild_.active);
        // The shield lasts between about 14.5 and 15.5 s.
        Host.Run(14.5f);
        Assert.True(global.shild_act);
        Host.Run(1f);
        Assert.False(global.shild_act);

        // The hero is stopped at the origin, so the stars stay 3 and 8 units away. After 0.2 s
        // only the nearer star has moved toward him, so the magnet's reach lies between the two.
        hero.rigidbody.velocity = Vector3.zero;
        hero.transform.position = Vector3.zero;
        magnito_zvezda near = At("star", 3f, 0f).gameObject.AddComponent<magnito_zvezda>();
        magnito_zvezda far = At("star", 8f, 0f).gameObject.AddComponent<magnito_zvezda>();
        near.target = far.target = hero.transform;
        global.power_ = 5;
        Weapon(hud, hud.Magnito_button);
        Assert.True(hud.magnito_.active);
        Host.Run(0.2f);
        Assert.True(near.transform.position.x < 3f);
        Assert.Equal(8f, far.transform.position.x);
        Host.Run(3f);
        Assert.False(global.magnito_act);

        // When the magnet is armed 5 s after the shield, the two run together, and the shield
        // still ends around 15 s after it was armed.
        global.power_ = 5;
        Weapon(hud, hud.Shield_button);
        Host.Run(5f);
        global.power_ = 5;
        Weapon(hud, hud.Magnito_button);
        Host.Run(2.5f);
        Assert.True(global.magnito_act);
        Host.Run(7f);
        Assert.True(global.shild_act);
        Host.Run(0.5f);
        Assert.False(global.shild_act);

        global.power_ = 5;
        Weapon(hud, hud.Saw_button);
        Assert.True(hud.SAW_weapon.active);
        // The saw survives one wall hit and is gone after the second, with SAW_weapon hidden.
        Touch(hero.gameObject, Body("wall", 50f, 0f));
        Assert.True(global.weapon_saw);
        Touch(hero.gameObject, Body("wall", 60f, 0f));
        Assert.False(global.weapon_saw);
        Assert.False(hud.SAW_weapon.active);
    }

    [Fact]
    public void The_menu_button_leaves_for_the_menu_and_help_shows_on_F1_or_once_by_the_helper()
    {
        GameObject hero = Body("shar", 0f, 0f);
        GUI_ hud = Hud(hero);
        global.start_game = true;
        Host.Frame(0.02f);
        Key(KeyCode.F1);
        Assert.True(Drew(hud.help_eng));
        Key(KeyCode.Escape);
        Host.Frame(0.02f);
        Assert.False(Drew(hud.help_eng));

        helper help = Body("helper", 20f, 0f, true).AddComponent<helper>();
        help.hero_ = hero;
        // Touching the helper shows help and removes the helper; a second helper added afterwards
        // is gone within two frames, so help is shown only once.
        Touch(hero, help.gameObject);
        Assert.True(hud.help_on);
        Assert.Equal(0, Count("helper"));
        Key(KeyCode.Escape);
        Add<helper>();
        Host.Frame(0.02f);
        Host.Frame(0.02f);
        Assert.Equal(0, Count("helper"));

        Key(KeyCode.Space);
        Click(hud.to_menu_button_eng);
        Host.Frame(0.02f);
        Assert.Equal(1f, Time.timeScale);
        Assert.Equal("menu", Application.loadedLevelName);
    }

    [Fact]
    public void Pickups_give_score_power_and_cards_that_stay_collected()
    {
        GameObject hero = Body("shar", 0f, 0f);
        Transform boom = Prefab("boom");
        bonus star = Body("bonus", 10f, 0f, true).AddComponent<bonus>();
        star.gameObject.AddComponent<Renderer>();
        star.explosionPrefab = boom;
        list_bonus leaf = Body("list_bonus", 12f, 0f, true).AddComponent<list_bonus>();
        leaf.gameObject.AddComponent<Renderer>();
        leaf.explosionPrefab = boom;
        power_bones power = Body("power_bones", 14f, 0f, true).AddComponent<power_bones>();
        power.gameObject.AddComponent<Renderer>();
        power.explosionPrefab = boom;
        Host.Frame(0.02f);

        // The bonus gives 20 score and is destroyed, the list_bonus is destroyed too, and each
        // leaves one boom clone.
        Touch(hero, star.gameObject);
        Assert.Equal(20, global.bonus_);
        Assert.False(star);
        Touch(hero, leaf.gameObject);
        Assert.False(leaf);
        Assert.Equal(2, Count("boom(Clone)"));

        // power_bones gives one power and hides its Renderer. Touching it while hidden gives
        // nothing; after 10.1 s it shows again and gives one more.
        Touch(hero, power.gameObject);
        Assert.Equal(1, global.power_);
        Assert.False(power.renderer.enabled);
        Touch(hero, power.gameObject);
        Assert.Equal(1, global.power_);
        Host.Run(10.1f);
        Assert.True(power.renderer.enabled);
        Touch(hero, power.gameObject);
        Assert.Equal(2, global.power_);

        Type[] cards = { typeof(collection_list_1), typeof(collection_list_2), typeof(collection_list_3), typeof(collection_list_4), typeof(collection_list_5), typeof(collection_list_6) };
        for (int i = 0; i < cards.Length; i++)
        {
            GameObject card = Body("card", 20f + i, 0f, true);
            card.AddComponent<Renderer>();
            cards[i].GetField("explosionPrefab").SetValue(card.AddComponent(cards[i]), boom);
            Host.Frame(0.02f);
            Touch(hero, card);
            Assert.False(card);
            // Each card adds 40, so after card i + 1 the score is 20 + 40 * (i + 1); for example,
            // 260 after the sixth card.
            Assert.Equal(20 + 40 * (i + 1), global.bonus_);
            Assert.Equal(1, PlayerPrefs.GetInt("Karta_" + (i + 1)));
            GameObject again = Body("card", 20f + i, 0f, true);
            again.AddComponent<Renderer>();
            again.AddComponent(cards[i]);
            Host.Frame(0.02f);
            Assert.False(again);
        }
    }
}
