/*
 * Moves this car along the z axis each frame by speed plus speeddiff. It spawns at -50 when the
 * shared generator's carcheck picks car 1, and it is parked at -350 once it passes -200. speed
 * ramps toward a cap that rises with distance while the accelerator button is held. speeddiff
 * comes from random re-rolls and two short raycasts.
 */
using UnityEngine;

public class Car1Script : MonoBehaviour {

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

		valy = -350f;

		valx = _CarGenerate.carx;
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		// The car respawns only when carcheck is 1, it is parked below -290 and the button is
		// held; Start's -350 lets this happen on the very first frame.
		if (_CarGenerate.carcheck == 1 && valy < -290 && _ButtonScript.buttontrigger)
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

			//******check shift
			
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

			// valy was set to -50 just above, so every spawn starts with speeddiff 0.25.
			if (valy > -80)
			{
				speeddiff = 0.25f;
			}
		}

		// Parking at -350 also keeps the spawn test's below -290 condition true while the car
		// waits to be picked again.
		if (valy < -200)
		{
			valy = -350;
		}

		transform.position = new Vector3(valx, 1, valy);

		if (_Pause.pausetrigger == false)
		{
			valy = valy - speed - speeddiff;
		}

		if (_ButtonScript.buttontrigger == false)
		{
			speedvar = 50;
			
			if (speed > -0.5f)
			{
				speed = speed - 0.015f;
			}
			
			if (valy > -100)
			{
				valy = -350;
			}
		}

		// This runs before the button branch, so when both apply speed ends the frame at -0.6 +
		// 0.015 = -0.585.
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
		
		// counter1 must exceed speedvar, so speeddiff is re-rolled every 71 frames while the
		// button is held and every 51 while it is released, and only while z is above -80.
		if (counter1 > speedvar && valy > -80)
		{	
			speedvariance();
			
			counter1 = 0;
		}


		//********************RAy System*************************
		Vector3 direction = transform.TransformDirection(Vector3.forward);
		// A ray hit overrides the random speeddiff; the rear ray is tested second, so it wins when
		// both rays hit.
		if (Physics.Raycast(transform.position, direction, 7))
		{
			speeddiff = 0.002f;
		}
		Debug.DrawRay(transform.position, direction * 7, Color.green);

		
		Vector3 direction1 = transform.TransformDirection(Vector3.back);
		if (Physics.Raycast(transform.position, direction1, 6))
		{
			speeddiff = -0.002f;
		}
		Debug.DrawRay(transform.position, direction1 * 6, Color.red);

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
			// The tiers run in rising order and the last one that passes wins, so at 12000
			// addspeed is 0.32 and speed caps at 0.92; below 3000 addspeed keeps whatever value it
			// already had.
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
		speedrange = Random.Range(0, 5);
		
		if (speedrange == 0)
		{
			speeddiff = 0.2f;
		}
		
		if (speedrange == 1)
		{
			speeddiff = 0.5f;
		}
		
		if (speedrange == 2)
		{
			speeddiff = 0.24f;
		}
		
		if (speedrange == 3)
		{
			speeddiff = -0.3f;
		}

		if (speedrange == 4)
		{
			speeddiff = -0.16f;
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
