using UnityEngine;
public class game_hard_ : MonoBehaviour
{
    public GUIStyle casual_;
    public GUIStyle medium_;
    public GUIStyle hard_;
    public game_hard_()
    {
    }
    public virtual void Start()
    {
    }
    /// <summary>
    /// Draws one 64×64 button 69 pixels from the right edge and 75 pixels down, with a style that
    /// matches the current shared hard_game value. Each click moves the value from 1 to 2 to 3 and
    /// back to 1.
    /// </summary>
    public virtual void OnGUI()
    {
        GUI.depth = 1;
        // If hard_game is outside 1–3, none of these branches runs, so no button is drawn.
        if (@global.hard_game == 1)
        {
            if (GUI.Button(new Rect(Screen.width - 69, 75, 64, 64), string.Empty, this.casual_))
                @global.hard_game = 2;
        }
        if (@global.hard_game == 2)
        {
            if (GUI.Button(new Rect(Screen.width - 69, 75, 64, 64), string.Empty, this.medium_))
                @global.hard_game = 3;
        }
        if (@global.hard_game == 3)
        {
            if (GUI.Button(new Rect(Screen.width - 69, 75, 64, 64), string.Empty, this.hard_))
                @global.hard_game = 1;
        }
    }
    public virtual void Main()
    {
    }
}
