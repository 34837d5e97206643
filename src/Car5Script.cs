/*
 * Drives one oncoming traffic car along the z axis. The car waits at -300 until CarGenerate picks
 * slot 5 while the button is held and the game is unpaused, then respawns at z -50 in
 * CarGenerate's lane. Each frame it moves by speed plus speeddiff: speed follows the button and
 * ButtonScript.playing, and speeddiff is rerolled by speedvariance and nudged by forward and
 * backward raycasts. A collision with the player sets hit, which Road11Movement reads to cut road
 * speed.
 */
using UnityEngine;

public class Car5Script : MonoBehaviour {
			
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
	
	void Start () {
		
		HitAudio.enabled = false;
		
		carhit = false;
		
		valy = -250.0f;
		valx = _CarGenerate.carx;
	}
	
	void Update () {
		
		// valy below -290 is only reached once the car is parked at -300, so a car still on the
		// road is not respawned.
		if(_CarGenerate.carcheck == 5 && valy < -290.0f && _ButtonScript.buttontrigger && _Pause.pausetrigger == false){
			
			speed = 0.5f;
			
			valy = -50.0f;
			valx = _CarGenerate.carx;
			
			xmove = 0.0f;
			lftritchk = Random.Range(1, 3);
			
			if(lftritchk == 1){
				xmax = valx + 3.4f;
			}
			
			if(lftritchk == 2){
				xmax = valx - 3.4f;
			}
			
			sideshift = Random.Range(1, 7);
			
			if(sideshift == 1){
				checkshift = -100;
			}
			
			if(sideshift == 2){
				checkshift = -200;
			}
			
			if(sideshift == 3){
				checkshift = -140;
			}
			
			if(sideshift == 4){
				checkshift = -200;
			}
			
			if(sideshift == 5){
				checkshift = -120;
			}
			
			if(sideshift == 6){
				checkshift = -100;
			}
			
			// valy is -50 at this point and every checkshift is between -200 and -100, so this
			// test passes on each respawn and speeddiff starts at 0.25.
			if(valy > checkshift){
				speeddiff = 0.25f;
			}
		}
			
		// Any car below -200, including the -250 set in Start, is parked at -300, and that value
		// makes the respawn test above true.
		if(valy < -200.0f){
			valy = -300.0f;
		}
		
		transform.position = new Vector3(valx, 1, valy);
		
		if(_Pause.pausetrigger == false){
			valy = valy - speed - speeddiff;
		}
		
		// With the button released, speed sinks toward -0.5, and any car still ahead of -100 is
		// sent to -300.
		if(_ButtonScript.buttontrigger == false){
			
			speedvar = 50;
			
			if(speed > -0.5f){
				speed = speed - 0.015f;
			}
			
			if(valy > -100.0f){
				valy = -300.0f;
			}
		}
		
		if(ButtonScript.playing == false){
			speed = -0.6f;
		}
		
		if(_ButtonScript.buttontrigger == true){
			
			speedvar = 70;
			
			speed = speed + 0.015f;
			
			if(speed > 0.6f + addspeed){
				speed = 0.6f + addspeed;
			}
		}
		
		counter1 = counter1 + 1;
		
		// While the car is ahead of -80, speeddiff is rerolled every speedvar+1 frames: 71 frames
		// with the button held, 51 without.
		if(counter1 > speedvar && valy > -80.0f){
			speedvariance();
			counter1 = 0;
		}
		
		Vector3 fwd = transform.TransformDirection (Vector3.forward);
		if (Physics.Raycast (transform.position, fwd, 7)) {
			speeddiff = 0.002f;
		}
		Debug.DrawRay (transform.position, fwd * 7, Color.green);
		
		Vector3 fwd1 = transform.TransformDirection (Vector3.back);
		if (Physics.Raycast (transform.position, fwd1, 5)) {
			speeddiff = -0.002f;
		}
		Debug.DrawRay (transform.position, fwd1 * 5, Color.red);
		
		if(valy >= -130.0f && carhit){
			valy = -250.0f;
			carhit = false;
		}
		
		// Later checks overwrite earlier ones, so the highest threshold passed wins. At 12000
		// kilometers addspeed is 0.32, which gives a top speed of 0.92.
		if(_Road11Movement.kilometers > 3000){
			addspeed = 0.18f;
		}	
		
		if(_Road11Movement.kilometers > 6000){
			addspeed = 0.24f;
		}
		
		if(_Road11Movement.kilometers > 10000){
			addspeed = 0.32f;
		}
		
		if(_Road11Movement.kilometers > 16000){
			addspeed = 0.40f;
		}
		
		if(_Road11Movement.kilometers > 20000){
			addspeed = 0.48f;
		}
		
	}
	
	public void speedvariance(){
		
		// Random.Range with int bounds excludes the upper bound, so speedrange is 0 to 4 and
		// exactly one branch runs.
		speedrange = Random.Range(0, 5);
		
		if(speedrange == 0){
			speeddiff = 0.50f;
		}
		
		if(speedrange == 1){
			speeddiff = 0.24f;
		}
		
		if(speedrange == 2){
			speeddiff = 0.204f;
		}
		
		if(speedrange == 3){
			speeddiff = -0.21f;
		}
		
		if(speedrange == 4){
			speeddiff = -0.27f;
		}
	}
	
	void OnCollisionEnter(Collision collision){
		
		// hit is never cleared here, so Road11Movement keeps cutting speed on every frame after
		// the first contact.
		if(collision.gameObject.name == "player"){
			HitAudio.enabled = true;
			hit = true;
		}
		
	}
}
