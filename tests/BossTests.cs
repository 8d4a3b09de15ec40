/*
 * Three boss fights are driven through the stub player loop. Each test builds the boss's parts
 * with the Scene helpers, wires their fields by hand, and places a hero body at the origin. It
 * then touches parts with the hero and advances time with Host.Frame and Host.Run. Outcomes are
 * checked through the game's static global fields, object liveness (an Object is false once
 * removed), GUI draws and the loaded level name.
 */
using System;
using UnityEngine;
using Xunit;

public class BossTests : Scene
{
    /// <summary>
    /// Repeats Touch on the part's own GameObject, one hit per call; with global.weapon_saw set,
    /// three cuts take tanks[0].bak_hp in the third test from 4 to 1.
    /// </summary>
    static void Cut(GameObject hero, Component part, int times)
    {
        for (int i = 0; i < times; i++) Touch(hero, part.gameObject);
    }

    // The hero and a second body hit part in the same physics step.
    static void Both(GameObject hero, Component part)
    {
        // The second body sits on the part's position, so it overlaps the part in the same step as
        // the hero. It is then moved to y -50, out of the way of later steps. That is how the
        // tests land two hits at once: four stem cuts leave boss_1_life at 1, and this double hit
        // takes it to -1.
        GameObject other = Body("other", part.transform.position.x, part.transform.position.y);
        Touch(hero, part.gameObject);
        other.transform.position = new Vector3(0f, -50f, 0f);
    }

    [Fact]
    public void Boss_1_eats_the_hero_loses_its_mouths_to_the_saw_and_falls_to_five_stem_cuts()
    {
        GameObject hero = Body("shar", 0f, 0f);
        Boss_1 boss = Part<Boss_1>("Boss_1", 30f, -2f, false);
        // Disabled colliders are skipped by the stub physics, so the boss body itself never enters
        // an overlap.
        boss.collider.enabled = false;
        boss_1_mouse mouth = Part<boss_1_mouse>("mouth", 10f, 0f, true);
        boss_1_mouse_BIG big = Part<boss_1_mouse_BIG>("big_mouth", 20f, 0f, true);
        mouth.hero = big.hero = hero.transform;
        mouth.dot_eat = big.dot_eat = At("dot_eat", 12f, 3f);
        boss_1_stebel stem = Part<boss_1_stebel>("stebel", 40f, 0f, false);
        KO_boss_1 ko = Add<KO_boss_1>();
        ko.KO_ = new Texture();
        // Zeroed so that the 5 seen after the first frame can only come from a Start run in that
        // frame.
        global.boss_1_life = 0;
        Host.Frame(0.02f);
        Assert.Equal(5, global.boss_1_life);

        // Being eaten: within 0.5 s the hero is at dot_eat (12, 3, 0). global.die_ stays false at
        // 2.5 s and turns true by 3.5 s. The mouth's collider is off and returns within 2.1 s.
        Touch(hero, mouth.gameObject);
        Host.Run(0.5f);
        Assert.Equal(new Vector3(12f, 3f, 0f).ToString(), hero.transform.position.ToString());
        Host.Run(2f);
        Assert.False(global.die_);
        Host.Run(1f);
        Assert.True(global.die_);
        Assert.Equal(16, Count("chavk(Clone)"));
        Assert.False(mouth.collider.enabled);
        Host.Run(2.1f);
        Assert.True(mouth.collider.enabled);

        // The fight is reset so the mouth can be sawn: die_ is cleared, the saw is given and the
        // hero is moved back.
        global.die_ = false;
        global.weapon_saw = true;
        hero.transform.position = Vector3.zero;
        // Two saw hits leave the mouth alive and the third removes it, paying 100 bonus and
        // raising boss_1_up to 1.
        Cut(hero, mouth, 2);
        Assert.True(mouth);
        Cut(hero, mouth, 1);
        Assert.False(mouth);
        Assert.Equal(100, global.bonus_);
        Assert.Equal(1, global.boss_1_up);
        Host.Run(0.5f);
        Assert.NotEqual(-2f, boss.transform.position.y);
        // The replacement mouth needs its own hero and dot_eat, and one frame so that its Start
        // runs before it is cut.
        boss_1_mouse second = Part<boss_1_mouse>("mouth", 15f, 0f, true);
        second.hero = hero.transform;
        second.dot_eat = mouth.dot_eat;
        Host.Frame(0.02f);
        Cut(hero, second, 3);
        Assert.Equal(2, global.boss_1_up);
        Host.Run(2f);
        // After the second mouth falls (boss_1_up 2), two seconds bring the boss up to exactly
        // -0.85.
        Assert.Equal(-0.85f, boss.transform.position.y);

        Cut(hero, stem, 4);
        Assert.Equal(1, global.boss_1_life);
        Assert.True(big);
        Both(hero, stem);
        Assert.Equal(-1, global.boss_1_life);
        Host.Run(1f);
        // The bonus is checked only as a lower bound here.
        Assert.True(global.bonus_ >= 200 + 4 * 50);
        Assert.False(big);
        Assert.True(Drew(ko.KO_));
        Assert.True(boss.transform.position.y < -1.5f);
        // The boss object is removed within 4.5 s more.
        Host.Run(4.5f);
        Assert.False(boss);
    }

    [Fact]
    public void Boss_2_falls_when_its_three_tanks_are_sawn_and_its_hand_hurts_and_pays()
    {
        GameObject hero = Body("shar", 0f, 0f);
        boss_2 boss = Part<boss_2>("boss_2", 100f, 0f, false);
        boss.boss_2_die_ = new GameObject("boss_2_die_").transform;
        // Kept inactive so the last assert can show the fight switched it on.
        boss.boss_2_die_.gameObject.SetActive(false);
        baki_[] tanks = { Part<baki_>("bak", 10f, 0f, false), Part<baki_>("bak", 20f, 0f, false), Part<baki_>("bak", 30f, 0f, false) };
        boss_2_ruka_2 hand = Part<boss_2_ruka_2>("Hand_2", 40f, 0f, false);
        boss_2_head head = Add<boss_2_head>();
        head.gameObject.AddComponent<Renderer>();
        boss_2_body body = Add<boss_2_body>();
        body.gameObject.AddComponent<Renderer>();
        body.head = head.gameObject;
        boss_2_open_dver door = Add<boss_2_open_dver>();
        KO_boss_2 ko = Add<KO_boss_2>();
        ko.KO_ = new Texture();
        // Zeroed so the 3 after the first frame shows it was set by a Start.
        global.boss_2_life = 0;
        Host.Frame(0.02f);
        Assert.Equal(3, global.boss_2_life);
        Host.Run(1f);
        // Only the head's z is checked after a second, against three allowed values.
        Assert.Contains(head.transform.localPosition.z, new[] { -1f, -0.8f, -0.71f });
        Assert.Equal(0f, door.transform.localEulerAngles.z);

        // An unarmed touch of the hand costs one life (life_ 4). With shild_act set, the same
        // touch costs none.
        Touch(hero, hand.gameObject);
        Assert.Equal(4, global.life_);
        global.shild_act = true;
        Touch(hero, hand.gameObject);
        Assert.Equal(4, global.life_);
        global.shild_act = false;
        global.weapon_saw = true;
        // Four saw hits and one double hit remove the hand, and the bonus reaches 500.
        Cut(hero, hand, 4);
        Both(hero, hand);
        Assert.False(hand);
        Assert.Equal(500, global.bonus_);

        // A tank survives three cuts. The fourth lowers boss_2_life from 3 to 2, adds 100 (600)
        // and disables the tank's collider.
        Cut(hero, tanks[0], 3);
        Assert.Equal(3, global.boss_2_life);
        Cut(hero, tanks[0], 1);
        Assert.Equal(2, global.boss_2_life);
        Assert.Equal(600, global.bonus_);
        Assert.False(tanks[0].collider.enabled);
        Cut(hero, tanks[1], 4);
        Cut(hero, tanks[2], 3);
        // The last tank gets three cuts plus a double hit, but the bonus still rises by only 100
        // per tank: 600 + 2 × 100 = 800.
        Both(hero, tanks[2]);
        Assert.Equal(0, global.boss_2_life);
        Assert.Equal(800, global.bonus_);
        // One more frame opens the door to 90 degrees, and the KO texture is drawn.
        Host.Frame(0.02f);
        Assert.Equal(90f, door.transform.localEulerAngles.z);
        Assert.True(Drew(ko.KO_));
        // Explosion clones appear while the boss still stands at 4.5 s. By 5.5 s the boss is gone,
        // the bonus has risen by 1900 to 2700 and the death object is active.
        Host.Run(4.5f);
        Assert.True(Count("boom_boss_1(Clone)") > 5);
        Assert.True(boss);
        Host.Run(1f);
        Assert.False(boss);
        Assert.Equal(2700, global.bonus_);
        Assert.True(boss.boss_2_die_.gameObject.active);
    }

    [Fact]
    public void Boss_3_heads_guard_each_other_and_the_last_broken_tank_ends_the_game()
    {
        GameObject hero = Body("shar", 0f, 0f);
        boss_end end = Part<boss_end>("boss_end", 0f, 50f, false);
        // The end object's collider is disabled, so it takes part in no overlap.
        end.collider.enabled = false;
        boss_3[] heads = new boss_3[3];
        baki_2[] tanks = new baki_2[3];
        for (int i = 0; i < 3; i++)
        {
            heads[i] = Add<boss_3>("head");
            heads[i].transform.localPosition = new Vector3(-1.5f, 20f, 0f);
            heads[i].transform.localEulerAngles = new Vector3(0f, 0f, 315f);
            heads[i].chelust = At("chelust", 0f, 20f);
            heads[i].chelust.localEulerAngles = new Vector3(0f, 0f, 315f);
            heads[i].piu_ = new GameObject("piu_");
            heads[i].boom = Prefab("boom");
            heads[i].destroy_boss_3 = Prefab("destroy_boss_3");
            tanks[i] = Part<baki_2>("bak", 10f * (i + 1), 0f, false);
            tanks[i].boss_end = end.gameObject;
        }
        // Each tank's baska is its own head, while baska_1 and baska_2 are the next two by index,
        // wrapping around: for i = 2 they are heads[0] and heads[1].
        for (int i = 0; i < 3; i++)
        {
            tanks[i].baska = heads[i].gameObject;
            tanks[i].baska_1 = heads[(i + 1) % 3].gameObject;
            tanks[i].baska_2 = heads[(i + 2) % 3].gameObject;
        }
        chelust1 jaw = Add<chelust1>();
        jaw.transform.localEulerAngles = new Vector3(0f, 0f, 315f);
        pozition_ follow = Add<pozition_>();
        follow.bashka = heads[0].transform;
        Host.Frame(0.02f);
        Assert.False(heads[1].piu_.active);

        // An unarmed touch of tank 0 sets heads[0].alert to 1, marks the other two heads safe and
        // leaves bak_hp at 4.
        Touch(hero, tanks[0].gameObject);
        Assert.Equal(1, heads[0].alert);
        Assert.True(heads[1].safe);
        Assert.True(heads[2].safe);
        Assert.Equal(4, tanks[0].bak_hp);
        // After 2.6 s heads[1] fires and heads[0] does not, while pozition_ follows heads[0] in x.
        // Two seconds later heads[1] is no longer safe.
        Host.Run(2.6f);
        Assert.True(heads[1].piu_.active);
        Assert.False(heads[0].piu_.active);
        Assert.Equal(heads[0].transform.position.x, follow.transform.position.x);
        Host.Run(2f);
        Assert.False(heads[1].safe);

        global.weapon_saw = true;
        Cut(hero, tanks[0], 3);
        Assert.Equal(1, tanks[0].bak_hp);
        Assert.True(heads[0]);
        // The fourth cut breaks tank 0: bonus 100, hp_boss_3 down to 2, head 0 removed and one
        // destroy_boss_3 clone made.
        Cut(hero, tanks[0], 1);
        Assert.Equal(100, global.bonus_);
        Assert.Equal(2, end.hp_boss_3);
        Assert.False(heads[0]);
        Assert.Equal(1, Count("destroy_boss_3(Clone)"));

        Cut(hero, tanks[1], 4);
        Cut(hero, tanks[2], 3);
        Both(hero, tanks[2]);
        Assert.Equal(0, end.hp_boss_3);
        Assert.Equal(300, global.bonus_);
        // global.zatuhanie_ turns on between 4.5 and 5.5 s. LoadLevel only takes effect at the end
        // of a frame, and the level name is still empty at this point. One more second gives bonus
        // 312 and the level komiks_end.
        Host.Run(4.5f);
        Assert.False(global.zatuhanie_);
        Host.Run(1f);
        Assert.True(global.zatuhanie_);
        Assert.Equal("", Application.loadedLevelName);
        Host.Run(1f);
        Assert.Equal(312, global.bonus_);
        Assert.Equal(5f, Mathf.Ceil(jaw.transform.localEulerAngles.z));
        Assert.Equal("komiks_end", Application.loadedLevelName);
    }
}
