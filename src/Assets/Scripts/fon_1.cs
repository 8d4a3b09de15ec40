/*
 * Scrolls the background texture by the shared camera position times a per-axis step; for example,
 * poz_cam_x 10 with shag_x 0.01 gives an X offset of 0.1.
 */
using UnityEngine;
public class fon_1 : MonoBehaviour
{
    public float shag_x;
    public float shag_y;
    public float test;
    public fon_1()
    {
    }
    public virtual void Update()
    {
        this.test = @global.poz_cam_x * this.shag_x;
        this.renderer.material.mainTextureOffset = new Vector2(@global.poz_cam_x * this.shag_x, @global.poz_cam_y * this.shag_y);
    }
    public virtual void Main()
    {
    }
}
