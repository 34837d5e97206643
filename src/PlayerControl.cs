/*
 * Drives the player bike. While playing, accelerometer x steers it across the road and sets its
 * lean, and the accelerator value sets engine volume and pitch. While paused the sound is muted.
 * When not playing, the bike lies on its side and swings its yaw out to ±30.
 */
using UnityEngine;

public class PlayerControl : MonoBehaviour {

	public Road11Movement _Road11Movement;

	public Pause _Pause;

	public ButtonScript _ButtonScript;

	public float accellread;

	public float xRotation;

	public float tilt;

	public float bikeangle;

	public int anglerange;

	public int angle;

	public bool rangechecker;

	public int xrotate;

	public float anglereduce;

	public AudioSource CarAudio;

	public AudioSource CarAudio1;

	public float soundcound;

	// Use this for initialization
	void Start () 
	{
		CarAudio1.enabled = true;
		rangechecker = true;
	}
	
	// Update is called once per frame
	void Update () 
	{
		if (ButtonScript.playing == true)
		{
			CarAudio.enabled = true;
			CarAudio1.enabled = true;

			soundcound = _ButtonScript.acclerator;

			// The volume is the accelerator value minus 0.4 with a floor of 0.2, and the pitch is
			// the accelerator value with a floor of 0.4; at 0.5 that gives volume 0.2 and pitch
			// 0.5.
			audio.volume = soundcound - 0.4f;

			audio.pitch = soundcound;

			if (audio.volume < 0.2f)
			{
				audio.volume = 0.2f;
			}

			if (audio.pitch < 0.4f)
			{
				audio.pitch = 0.4f;
			}

			xRotation = Input.acceleration.x;

			// Steering is scaled by road speed and frame time, so the bike cannot slide sideways
			// at zero speed.
			tilt += (float)(xRotation * Time.deltaTime * 1.8f*(_Road11Movement.speed*5));

			if (xRotation > 0)
			{
				bikeangle = xRotation;
			}

			if (xRotation < 0)
			{
				bikeangle = xRotation;
			}

			if (tilt >= 4.5f)
			{
				tilt = 4.5f;
			}
			
			if (tilt <= -4.5f)
			{
				tilt = -4.5f;
			}

			// Beyond ±4 the lean is zeroed so the bike sits upright near the clamp at ±4.5.
			if (tilt > 4)
			{
				bikeangle = 0;
			}

			if (tilt < -4)
			{
				bikeangle = 0;
			}

			transform.position = new Vector3(tilt, 0.4f, -190);
			// For example, xRotation 0.5 at road speed 1 gives a yaw of 5 and a roll of -15.
			transform.eulerAngles = new Vector3(0, bikeangle*10*_Road11Movement.speed, (bikeangle*3*_Road11Movement.speed)*-10);
		}

		if (_Pause.pausetrigger)
		{
			CarAudio1.enabled = false;
			audio.volume = 0;

			audio.pitch = 0;
		}


		//menu version automatic

		
		if (ButtonScript.playing == false)
		{
			CarAudio1.enabled = false;
			audio.volume = 0;

			audio.pitch = 0;

			soundcound = 0.05f;

			if (anglerange == 1)
			{
				xrotate+= 1;
				
				if (xrotate >= 30)
				{
					xrotate = 30;
				}
			}
			
			if (anglerange == 0)
			{
				xrotate-= 1;
				
				if (xrotate <= -30)
				{
					xrotate = -30;
				}
			}
			
			// checker draws the side only once, because it clears rangechecker, so the menu bike
			// keeps one side.
			checker ();
			
			if (anglerange == 0)
			{
				angle = -90;
			}
			if (anglerange == 1)
			{
				angle = 90;
			}
			
			transform.position = new Vector3(tilt, 0.4f, -188.81f);
			transform.eulerAngles = new Vector3(0, (float)xrotate, angle);
		}

		if (_Road11Movement.kilometers < 4000)
		{
			anglereduce = 0;
		}

		// At exactly 4000 neither of the first two tests matches, so anglereduce keeps its
		// previous value.
		if (_Road11Movement.kilometers > 4000)
		{
			anglereduce = 0.25f;
		}

		if (_Road11Movement.kilometers > 8000)
		{
			anglereduce = 0.5f;
		}

		if (_Road11Movement.kilometers > 12000)
		{
			anglereduce = 0.75f;
		}

		if (_Road11Movement.kilometers > 16000)
		{
			anglereduce = 1;
		}

		if (_Road11Movement.kilometers > 20000)
		{
			anglereduce = 1.2f;
		}
	}

	public void checker()
	{
		if (rangechecker)
		{
			anglerange = Random.Range(0, 2);

			rangechecker = false;
		}
	}
}
