/// <summary>
/// Plays a full-screen slideshow of up to eleven textures. Each texture is drawn centred at a
/// 2048x1536 reference size multiplied by scale_. Every OnGUI call nudges scale_ toward fitting the
/// screen, sets the frame duration from the current frame number, draws the current frame, and
/// advances number_kadr once the clock passes nextKADR. The "menu" scene is loaded once the frame
/// number passes 10 or any key is held.
/// </summary>
[System.Serializable]
public class Muv : UnityEngine.MonoBehaviour {
    public UnityEngine.Texture Kadr_0;
    public UnityEngine.Texture Kadr_1;
    public UnityEngine.Texture Kadr_2;
    public UnityEngine.Texture Kadr_3;
    public UnityEngine.Texture Kadr_4;
    public UnityEngine.Texture Kadr_5;
    public UnityEngine.Texture Kadr_6;
    public UnityEngine.Texture Kadr_7;
    public UnityEngine.Texture Kadr_8;
    public UnityEngine.Texture Kadr_9;
    public UnityEngine.Texture Kadr_10;
    /// <summary>
    /// Fit factor for the 2048x1536 frame. It changes only in 0.01 steps per OnGUI call, so a
    /// mismatched screen is fitted over many calls rather than at once.
    /// </summary>
    public float scale_ = 1;
    /// <summary>
    /// The inspector value only sets the first deadline in Start, because OnGUI overwrites this
    /// field on every call.
    /// </summary>
    public float speed_animation = 5f;
    float nextKADR;
    /// <summary>
    /// Starts at 1, so Kadr_0 is drawn only if this is set to 0 in the inspector.
    /// </summary>
    public int number_kadr = 1;
    /// <summary>
    /// Uses the inspector value of speed_animation, since no OnGUI call has overwritten it yet.
    /// </summary>
    public void Start () => nextKADR = UnityEngine.Time.time + speed_animation;
    public void OnGUI () {
        // Both shrink checks can fire in the same call, so scale_ can drop 0.02 at once, while
        // growth needs room in both dimensions. Example: on a 1024x768 screen at scale 1, height
        // 768 < 1536 and width 1024 < 2048, so scale_ goes from 1 to 0.98 in one call.
        if (UnityEngine.Screen.height < 1536 * scale_) {
            scale_ -= 0.01f;
        }
        if (UnityEngine.Screen.height > 1536 * scale_ && UnityEngine.Screen.width > 2048 * scale_) {
            scale_ += 0.01f;
        }
        if (UnityEngine.Screen.width < 2048 * scale_) {
            scale_ -= 0.01f;
        }
        // This runs before drawing, so frame 11 is never drawn; the scene loads as soon as
        // number_kadr reaches 11.
        if (number_kadr > 10 || UnityEngine.Input.anyKey) {
            UnityEngine.Application.LoadLevel("menu");
        }
        // The duration set here is used when leaving the current frame, so each frame's display
        // time comes from the frame before it. Trace: frame 1 lasts 5 s (from Start), frame 2
        // lasts 5 s, frames 3 to 6 last 0.2 s, frame 7 lasts 0.2 s (frame 6 matches no rule and
        // keeps 0.2), and frames 8 to 10 last 5 s.
        if (number_kadr < 2) {
            speed_animation = 5f;
        }
        if (number_kadr < 6 && number_kadr > 1) {
            speed_animation = 0.2f;
        }
        if (number_kadr > 6) {
            speed_animation = 5f;
        }
        // Centring example on 1920x1080 at scale_ 0.7: the size is 1433.6x1075.2, x = 960 - 716.8
        // = 243.2 and y = 540 - 537.6 = 2.4.
        if (number_kadr == 0) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(UnityEngine.Screen.width / 2 - 2048 * scale_ / 2, UnityEngine.Screen.height / 2 - 1536 * scale_ / 2, 2048 * scale_, 1536 * scale_), Kadr_0);
        }
        if (number_kadr == 1) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(UnityEngine.Screen.width / 2 - 2048 * scale_ / 2, UnityEngine.Screen.height / 2 - 1536 * scale_ / 2, 2048 * scale_, 1536 * scale_), Kadr_1);
        }
        if (number_kadr == 2) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(UnityEngine.Screen.width / 2 - 2048 * scale_ / 2, UnityEngine.Screen.height / 2 - 1536 * scale_ / 2, 2048 * scale_, 1536 * scale_), Kadr_2);
        }
        if (number_kadr == 3) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(UnityEngine.Screen.width / 2 - 2048 * scale_ / 2, UnityEngine.Screen.height / 2 - 1536 * scale_ / 2, 2048 * scale_, 1536 * scale_), Kadr_3);
        }
        if (number_kadr == 4) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(UnityEngine.Screen.width / 2 - 2048 * scale_ / 2, UnityEngine.Screen.height / 2 - 1536 * scale_ / 2, 2048 * scale_, 1536 * scale_), Kadr_4);
        }
        if (number_kadr == 5) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(UnityEngine.Screen.width / 2 - 2048 * scale_ / 2, UnityEngine.Screen.height / 2 - 1536 * scale_ / 2, 2048 * scale_, 1536 * scale_), Kadr_5);
        }
        if (number_kadr == 6) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(UnityEngine.Screen.width / 2 - 2048 * scale_ / 2, UnityEngine.Screen.height / 2 - 1536 * scale_ / 2, 2048 * scale_, 1536 * scale_), Kadr_6);
        }
        if (number_kadr == 7) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(UnityEngine.Screen.width / 2 - 2048 * scale_ / 2, UnityEngine.Screen.height / 2 - 1536 * scale_ / 2, 2048 * scale_, 1536 * scale_), Kadr_7);
        }
        if (number_kadr == 8) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(UnityEngine.Screen.width / 2 - 2048 * scale_ / 2, UnityEngine.Screen.height / 2 - 1536 * scale_ / 2, 2048 * scale_, 1536 * scale_), Kadr_8);
        }
        if (number_kadr == 9) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(UnityEngine.Screen.width / 2 - 2048 * scale_ / 2, UnityEngine.Screen.height / 2 - 1536 * scale_ / 2, 2048 * scale_, 1536 * scale_), Kadr_9);
        }
        if (number_kadr == 10) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(UnityEngine.Screen.width / 2 - 2048 * scale_ / 2, UnityEngine.Screen.height / 2 - 1536 * scale_ / 2, 2048 * scale_, 1536 * scale_), Kadr_10);
        }
        // The new deadline counts from the moment of this check, so any time already past the old
        // deadline is not carried over.
        if (UnityEngine.Time.time <= nextKADR) {
        }
        else {
            nextKADR = UnityEngine.Time.time + speed_animation;
            number_kadr += 1;
        }
    }
}
