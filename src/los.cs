/// <summary>
/// Loss screen. It draws background BG_ at a 1706x841 reference size, an animation along the bottom
/// left at 1024x496, and a language-dependent button that loads "menu". A custom cursor texture
/// replaces the system cursor at the mouse position. Both scale factors creep by 0.01 per OnGUI
/// call.
/// </summary>
[System.Serializable]
public class los : UnityEngine.MonoBehaviour {
    public UnityEngine.Texture Kadr_0;
    public UnityEngine.Texture Kadr_1;
    public UnityEngine.Texture Kadr_2;
    public UnityEngine.Texture BG_;
    public UnityEngine.Texture cursor_mouse;
    public UnityEngine.GUIStyle to_menu_button;
    /// <summary>
    /// Grows until the background covers both height and width, and shrinks only when both
    /// overshoot. Example: on 1920x1080, 1080/841 ≈ 1.284 beats 1920/1706 ≈ 1.125, so it settles
    /// near 1.28.
    /// </summary>
    public float scale_2 = 1;
    /// <summary>
    /// Starts at 0 and tracks width / 1024 only; on a 1920-wide screen it needs about 188 calls to
    /// reach 1.875.
    /// </summary>
    public float scale_;
    public float speed_animation = 0.2f;
    float nextKADR;
    /// <summary>
    /// Wraps back to 1, so only Kadr_1 and Kadr_2 alternate unless this is set to 0 from outside.
    /// </summary>
    public int number_kadr = 1;
    public UnityEngine.GUIStyle to_menu_button_eng;
    public UnityEngine.GUIStyle to_menu_button_rus;
    public void Start () {
        if (global.eng_game == true) {
            to_menu_button = to_menu_button_eng;
        }
        if (global.eng_game != true) {
            to_menu_button = to_menu_button_rus;
        }
        nextKADR = UnityEngine.Time.time + speed_animation;
    }
    public void OnGUI () {
        if (UnityEngine.Screen.height > 841 * scale_2) {
            scale_2 += 0.01f;
        }
        if (UnityEngine.Screen.height < 841 * scale_2 && UnityEngine.Screen.width < 1706 * scale_2) {
            scale_2 -= 0.01f;
        }
        if (UnityEngine.Screen.width > 1706 * scale_2) {
            scale_2 += 0.01f;
        }
        // Centred horizontally and aligned to the top.
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(UnityEngine.Screen.width / 2 - 1706 * scale_2 / 2, 0, 1706 * scale_2, 841 * scale_2), BG_);
        if (UnityEngine.Screen.width > 1024 * scale_) {
            scale_ += 0.01f;
        }
        if (UnityEngine.Screen.width < 1024 * scale_) {
            scale_ -= 0.01f;
        }
        if (number_kadr > 2) {
            number_kadr = 1;
        }
        if (number_kadr == 0) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(0, UnityEngine.Screen.height - 496 * scale_, 1024 * scale_, 496 * scale_), Kadr_0);
        }
        if (number_kadr == 1) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(0, UnityEngine.Screen.height - 496 * scale_, 1024 * scale_, 496 * scale_), Kadr_1);
        }
        if (number_kadr == 2) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(0, UnityEngine.Screen.height - 496 * scale_, 1024 * scale_, 496 * scale_), Kadr_2);
        }
        // Placed right of centre and 160 * scale_ above the bottom; the label is empty, so its
        // look comes from to_menu_button.
        if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 2 + 169.4f * scale_, UnityEngine.Screen.height - 160 * scale_, 169.4f * scale_, 104.3f * scale_), string.Empty, to_menu_button)) {
            UnityEngine.Application.LoadLevel("menu");
        }
        if (UnityEngine.Time.time <= nextKADR) {
        }
        else {
            nextKADR = UnityEngine.Time.time + speed_animation;
            number_kadr += 1;
        }
        // Input.mousePosition measures y from the bottom while GUI measures from the top, hence
        // Screen.height - y.
        UnityEngine.Screen.showCursor = false;
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(UnityEngine.Input.mousePosition.x, UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y, 66 * scale_, 64 * scale_), cursor_mouse);
    }
}
