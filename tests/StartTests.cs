/*
 * Checks that the intro moves to the menu either on its own timer or at once on a key, and that
 * New game resets the player stats and loads the first comic.
 */
using UnityEngine;
using Xunit;

public class StartTests : Scene
{
    [Fact]
    public void Intro_asks_for_the_menu_after_its_frames_and_at_once_on_a_key()
    {
        Add<Muv>();
        // The intro must still be running at 25 s and must have asked for the menu by 27 s.
        Host.Run(25f);
        Assert.Equal("", Application.loadedLevelName);
        Host.Run(2f);
        Assert.Equal("menu", Application.loadedLevelName);

        Restart();
        Add<Muv>();
        Host.Frame(0.02f);
        Host.Press(KeyCode.Space);
        Host.Frame(0.02f);
        Assert.Equal("menu", Application.loadedLevelName);
    }

    [Fact]
    public void New_game_starts_from_scratch_with_the_first_comic()
    {
        Menu menu = Add<Menu>();
        // The menu runs for 3 s before its buttons are clicked. New game is expected to give 5
        // lives, 0 bonus and 0 power, and to clear `start_game`.
        Host.Run(3f);
        global.life_ = 1;
        global.bonus_ = 900;
        global.power_ = 4;
        global.start_game = true;
        Click(menu.game_button_eng);
        Click(menu.new_game_button_eng);
        Assert.Equal(5, global.life_);
        Assert.Equal(0, global.bonus_);
        Assert.Equal(0, global.power_);
        Assert.False(global.start_game);
        Assert.Equal("komiks_1", Application.loadedLevelName);
    }
}
