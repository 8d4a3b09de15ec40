using UnityEngine;

// вот скрипт анимации спрайтов, прицепим его к нашему объекту.
[System.Serializable]
public class Zvetok : MonoBehaviour {

	// Текстурки с картинками, кадрами покадровой анимации
	public Texture Kadr_0;
	/// <summary>
	/// Six frames, 0 to 5. The cycle wraps back to 0 after 5.
	/// </summary>
	public Texture Kadr_1;
	public Texture Kadr_2;
	public Texture Kadr_3;
	public Texture Kadr_4;
	public Texture Kadr_5;
	public Transform pers;
	// скорость анимации
	public float speed_animation = 0.5f;
	// эта переменная будет хранить следующее значение времени, которое надо будет проверять
	private float nextKADR;
	// номер кадра
	public int number_kadr;


	void Update ()
	{
		if(number_kadr>5){number_kadr=0;}
		if(number_kadr==0){renderer.material.mainTexture=Kadr_0;}
		if(number_kadr==1){renderer.material.mainTexture=Kadr_1;}
		if(number_kadr==2){renderer.material.mainTexture=Kadr_2;}
		if(number_kadr==3){renderer.material.mainTexture=Kadr_3;}
		if(number_kadr==4){renderer.material.mainTexture=Kadr_4;}
		if(number_kadr==5){renderer.material.mainTexture=Kadr_5;}
		
		// While pers sits exactly on this object (as bot_zvetok holds it when eating), frame 3 is
		// shown over the cycle.
		if(pers.transform.position.x==transform.position.x){if(pers.transform.position.y==transform.position.y){renderer.material.mainTexture=Kadr_3;}}
		
		// One frame every speed_animation seconds. At 0.5 a full cycle of six takes 3 s.
		if(Time.time > nextKADR)
		{
			nextKADR = Time.time + speed_animation;
			number_kadr=number_kadr+1;
		}
		
	}
}
