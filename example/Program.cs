// The start: does the Unity player's part for the first scenes, as their scenes would. The intro Muv plays,
// then the Menu; Game and then New game are clicked, and each level the game asks to load is printed.
// The scenes and the art are not in the repository: the scripts run on new GameObjects with no art.
using System;
using UnityEngine;

class Program
{
    static void Main()
    {
        new GameObject("intro").AddComponent<Muv>();
        Menu menu = null;
        int menuFrames = 0;
        string level = Application.loadedLevelName;
        for (int frame = 0; frame < 5000 && level != "komiks_1"; frame++)
        {
            Host.Frame(0.02f);
            if (Application.loadedLevelName != level)
            {
                level = Application.loadedLevelName;
                Console.WriteLine(level);
                if (level == "menu") menu = new GameObject("menu").AddComponent<Menu>();
            }
            else if (menu && ++menuFrames > 150 && !Host.Click(menu.new_game_button_eng))
                Host.Click(menu.game_button_eng);
        }
    }
}
