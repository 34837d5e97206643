/*
 * Drives car 3 along z, subtracting speed plus speeddiff each unpaused frame. When the generator's
 * carcheck equals 3, the car is parked and the button is held without a pause, it is placed at
 * -50. Once it passes -220 it is held at -300 until it is picked again. The button sets the speed
 * ramp and distance raises its cap. A timed random re-roll and two raycasts choose speeddiff.
 */
using UnityEngine;

public class Car3Script : MonoBehaviour {
	
	public Road11Movement _Road11Movement;
	
	public Pause _Pause;
	
	public CarGenerate _CarGenerate;

	public ButtonScript _ButtonScript;
	
	public float valy;
	
	public float valx;
	
	public float speed;
	
	public int counter1;
	
	public int speedrange;
	
	public float speeddiff;
	
	public bool positioncheck;
	
	public int speedvar;

	public float xmove;
	
	public float xmax;
	
	public int lftritchk;

	public bool hit;

	public bool carhit;

	public int sideshift;

	public int checkshift;

	public float addspeed;

	public AudioSource HitAudio;
	
	// Use this for initialization
	void Start () 
	{
		HitAudio.enabled = false;
		
		carhit = false;

		valy = -250f;

		valx = _CarGenerate.carx;
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Start's -250 is past -220, so the first frame parks the car at -300, and this test can
		// pass from the next frame.
		if (_CarGenerate.carcheck == 3 && valy < -290 && _ButtonScript.buttontrigger && _Pause.pausetrigger == false)
		{
			speed = 0.5f;
			
			valy = -50;
			
			valx = _CarGenerate.carx;
			
			xmove = 0;

			lftritchk = Random.Range(1, 3);
			
			if (lftritchk == 1)
			{
				xmax = valx + 3.4f;
			}
			
			if (lftritchk == 2)
			{
				xmax = valx - 3.4f;
			}

			// The draw is 1 to 6, since the upper bound is excluded; 1 and 6 map to -100, 2 and 4
			// to -200, 3 to -140 and 5 to -120.
			sideshift = Random.Range(1, 7);
			
			if (sideshift == 1)
			{
				checkshift = -100;
			}
			
			if (sideshift == 2)
			{
				checkshift = -200;
			}
			
			if (sideshift == 3)
			{
				checkshift = -140;
			}
			
			if (sideshift == 4)
			{
				checkshift = -200;
			}
			
			if (sideshift == 5)
			{
				checkshift = -120;
			}
			
			if (sideshift == 6)
			{
				checkshift = -100;
			}
			
			// The car was just placed at -50, above every checkshift value, so the new car always
			// gets speeddiff 0.25.
			if (valy > checkshift)
			{
				
				speeddiff = 0.25f;
			}
		}

		if (valy < -220)
		{
			valy = -300;
		}
		
		// The position is written before this frame's step, so the car shows the previous frame's
		// z at a height of 1.15.
		transform.position = new Vector3(valx, 1.15f, valy);

		if (_Pause.pausetrigger == false)
		{
			valy = valy - speed - speeddiff;
		}
		// With the button released, speed sinks 0.015 per frame until it reaches -0.5 so z grows,
		// and any car still beyond -100 is parked.
		if (_ButtonScript.buttontrigger == false)
		{
			speedvar = 50;
			
			if (speed > -0.5f)
			{
				speed = speed - 0.015f;
			}
			
			if (valy > -100)
			{
				valy = -300;
			}
		}

		if (ButtonScript.playing == false)
		{
			speed = -0.6f;
		}
		
		if (_ButtonScript.buttontrigger == true)
		{
			speedvar = 70;
			
			speed = speed + 0.015f;
			
			if (speed > 0.6f + addspeed)
			{
				speed = 0.6f + addspeed;
			}
		}
		
		counter1 = counter1+1;
		
		// speeddiff is re-rolled every 71 frames with the button held or every 51 with it
		// released, but only while z is above -80.
		if (counter1 > speedvar && valy > -80)
		{	
			speedvariance();
			
			counter1 = 0;
		}
		
		//********************RAy System*************************
		Vector3 direction = transform.TransformDirection(Vector3.forward);
		// A hit within 10 ahead or 8 behind replaces the random speeddiff; the rear ray is checked
		// last, so it decides when both hit.
		if (Physics.Raycast(transform.position, direction, 10))
		{
			speeddiff = 0.002f;
		}
		Debug.DrawRay(transform.position, direction * 10, Color.yellow);
		
		
		Vector3 direction1 = transform.TransformDirection(Vector3.back);
		if (Physics.Raycast(transform.position, direction1, 8))
		{
			speeddiff = -0.002f;
		}
		Debug.DrawRay(transform.position, direction1 * 8, Color.blue);
		
		if (valy >= -130)
		{
			if (carhit == true)
			{
				valy = -250;
				
				carhit = false;
			}
		}

		//*****************changing speed increase***************************
		
		if (_Road11Movement.kilometers > 3000)
		{
			// The tiers are checked in rising order and the last passing one wins; for example,
			// 7000 kilometers gives 0.24 and a speed cap of 0.84.
			addspeed = 0.18f;
		}
		
		if (_Road11Movement.kilometers > 6000)
		{
			addspeed = 0.24f;
		}
		
		if (_Road11Movement.kilometers > 10000)
		{
			addspeed = 0.32f;
		}
		
		if (_Road11Movement.kilometers > 16000)
		{
			addspeed = 0.4f;
		}
		
		if (_Road11Movement.kilometers > 20000)
		{
			addspeed = 0.48f;
		}
	}
	
	
	public void speedvariance()
	{
		// The draw gives 0 to 4; the positive results speed up the approach and the negative ones
		// slow it.
		speedrange = Random.Range(0, 5);
		
		if (speedrange == 0)
		{
			speeddiff = 0.15f;
		}
		
		if (speedrange == 1)
		{
			speeddiff = 0.28f;
		}
		
		if (speedrange == 2)
		{
			speeddiff = 0.24f;
		}
		
		if (speedrange == 3)
		{
			speeddiff = -0.2f;
		}
		
		if (speedrange == 4)
		{
			speeddiff = -0.24f;
		}
	}
	
	void OnCollisionEnter(Collision collision) 
	{
		if (collision.gameObject.name == "player")
		{
			HitAudio.enabled = true;

			hit = true;
		}
	}
}
