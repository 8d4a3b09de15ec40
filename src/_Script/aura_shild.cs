using UnityEngine;

// вот скрипт анимации спрайтов, прицепим его к нашему объекту.
[System.Serializable]
public class aura_shild : MonoBehaviour {

	// Текстурки с картинками, кадрами покадровой анимации
	public Texture Kadr_0;
	public Texture Kadr_1;
	public Texture Kadr_2;
	// скорость анимации
	public float speed_animation = 0.1f;
	// эта переменная будет хранить следующее значение времени, которое надо будет проверять
	private float nextKADR;
	// номер кадра
	public int number_kadr;


	void Update ()
	{
		if(number_kadr>2){number_kadr=0;}
		if(number_kadr==0){renderer.material.mainTexture=Kadr_0;}
		if(number_kadr==1){renderer.material.mainTexture=Kadr_1;}
		if(number_kadr==2){renderer.material.mainTexture=Kadr_2;}
		
		if(Time.time > nextKADR)
		{
			nextKADR = Time.time + speed_animation;
			// Int Range leaves out 5, so this gives 0 to 4. Values 3 and 4 reset to 0 on the next
			// Update, so frame 0 shows 3 times in 5.
			number_kadr = Random.Range (0, 5);
		}
		
	}
}
