/*
 * Moves the camera to the target's x and y every frame and publishes its position into
 * global.poz_cam_x and global.poz_cam_y, the latter as 6.5 minus camera y. mode picks the roll: 1
 * keeps it at 0, 2 swings it toward 0 or 180 by global.tp_y_ and sets global.medium_mode, 3 eases
 * toward the target's roll. The OnGUI button cycles mode 1, 2, 3 and back to 1.
 */
using UnityEngine;

[System.Serializable]
public class cam_poz : MonoBehaviour
{

	public GUIStyle casual_;
	public GUIStyle medium_;
	public GUIStyle hard_;
	public Transform target;
	public int mode = 1;
	public float mode_2_pov_cam;
	
	public virtual void Update()
	{
		global.poz_cam_x=transform.position.x;
		global.poz_cam_y= 6.5f - transform.position.y;
		if(mode == 1)
		{
			global.medium_mode = false;
			
			Vector3 v_up_ = transform.eulerAngles;
			v_up_.z = 0;
			transform.eulerAngles = v_up_;
			Vector3 v_1_ = transform.position;
			v_1_.x = target.position.x;
			transform.position = v_1_;
			
			Vector3 v_2_ = transform.position;
			v_2_.y = target.position.y;
			transform.position = v_2_;
		}
		// medim_mode game
		if (mode == 2)
		{
			global.medium_mode = true;
			
			Vector3 v_1_ = transform.position;
			v_1_.x = target.position.x;
			transform.position = v_1_;
			
			Vector3 v_2_ = transform.position;
			v_2_.y = target.position.y;
			transform.position = v_2_;
			
			Vector3 v = transform.eulerAngles;
			v.z = mode_2_pov_cam;
			transform.eulerAngles = v;
			// set y on - 6.5 <-
			if(global.tp_y_<6.5)
			{
				// mode_2_pov_cam moves one degree per frame and is applied at the start of the
				// next frame, so a swing from 180 down to 0 takes about 180 frames; at exactly 6.5
				// neither branch runs and roll holds.
				if(transform.eulerAngles.z> 0) mode_2_pov_cam -= 1;
				else
				{
					Vector3 v_ = transform.eulerAngles;
					v_.z = 0;
					transform.eulerAngles = v_;
				}
			}
			// set y on + 6.5 ->
			if(global.tp_y_>6.5)
			{
				if(transform.eulerAngles.z< 180) mode_2_pov_cam += 1;
				else
				{
					Vector3 v_ = transform.eulerAngles;
					v_.z = 180;
					transform.eulerAngles = v_;
				}
			}
		}
		
		if (mode == 3)
		{
			global.medium_mode = false;
			// useby cam 
			transform.rotation = Quaternion.Lerp (transform.rotation, target.rotation, Time.deltaTime * 0.5f);
			Vector3 v_1 = transform.eulerAngles;
			v_1.x = 0;
			transform.eulerAngles = v_1;
			
			Vector3 v_2 = transform.eulerAngles;
			v_2.y = 0;
			transform.eulerAngles = v_2;
			
			Vector3 v_3 = transform.position;
			v_3.x = target.position.x;
			transform.position = v_3;
			
			Vector3 v_4 = transform.position;
			v_4.y = target.position.y;
			transform.position = v_4;
		}
	}
	
	public virtual void OnGUI()
	{
		GUI.depth=1;
		
		if(mode==1)if(GUI.Button(new Rect(Screen.width-69f,5,64,64),string.Empty,casual_))	mode=2;
		if(mode==2)if(GUI.Button(new Rect(Screen.width-69f,5,64,64),string.Empty,medium_))	mode=3;
		if(mode==3)if(GUI.Button(new Rect(Screen.width-69f,5,64,64),string.Empty,hard_))	mode=1;
	} // OnGUI !!
}
