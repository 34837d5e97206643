/*
 * Moves the traffic car in slot 6 with the same respawn, button-driven speed, raycast spacing and
 * kilometer-based top speed as the other car scripts. The two differ only in the respawn speeddiff
 * test and in the five speeddiff values that speedvariance rolls. The car waits at z -300 until
 * CarGenerate.carcheck is 6, the button is held and the game is unpaused, then starts at z -50 in
 * lane CarGenerate.carx.
 */
using UnityEngine;

public class Car6Script : MonoBehaviour {
			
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
		
		// The valy check below -290 stops a car that is still on the road from respawning; only
		// the parked value of -300 passes it.
		if(_CarGenerate.carcheck == 6 && valy < -290.0f && _ButtonScript.buttontrigger && _Pause.pausetrigger == false){
			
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
			
			// valy was just set to -50, so this test always holds and a respawned car starts with
			// speeddiff 0.25.
			if(valy > -80){
				speeddiff = 0.25f;
			}
		}
			
		if(valy < -200.0f){
			valy = -300.0f;
		}
		
		transform.position = new Vector3(valx, 1, valy);
		
		if(_Pause.pausetrigger == false){
			// The car's z falls by speed plus speeddiff each unpaused frame. For example, speed
			// 0.6 with speeddiff 0.4 moves it 1.0 per frame.
			valy = valy - speed - speeddiff;
		}
		
		if(_ButtonScript.buttontrigger == false){
			
			speedvar = 50;
			
			if(speed > -0.5f){
				speed = speed - 0.015f;
			}
			
			if(valy > -100.0f){
				valy = -300.0f;
			}
		}
		
		// While not playing, speed is pinned at -0.6, so valy grows and the car backs away along
		// +z.
		if(ButtonScript.playing == false){
			speed = -0.6f;
		}
		
		if(_ButtonScript.buttontrigger == true){
			
			speedvar = 70;
			
			speed = speed + 0.015f;
			
			// The cap rises with addspeed. At 20001 kilometers it is 0.6 + 0.48 = 1.08.
			if(speed > 0.6f + addspeed){
				speed = 0.6f + addspeed;
			}
		}
		
		counter1 = counter1 + 1;
		
		if(counter1 > speedvar && valy > -80.0f){
			speedvariance();
			counter1 = 0;
		}
		
		Vector3 fwd = transform.TransformDirection (Vector3.forward);
		// A hit within 7 units ahead sets a small positive offset, and a hit within 5 units behind
		// sets a small negative one. The backward cast runs second, so it wins when both hit.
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
		
		// The bounds 0 and 5 yield 0 to 4, so each call picks one of the five offsets below.
		speedrange = Random.Range(0, 5);
		
		if(speedrange == 0){
			speeddiff = 0.2f;
		}
		
		if(speedrange == 1){
			speeddiff = 0.4f;
		}
		
		if(speedrange == 2){
			speeddiff = 0.18f;
		}
		
		if(speedrange == 3){
			speeddiff = -0.22f;
		}
		
		if(speedrange == 4){
			speeddiff = -0.15f;
		}
	}
	
	void OnCollisionEnter(Collision collision){
		
		if(collision.gameObject.name == "player"){
			HitAudio.enabled = true;
			hit = true;
		}
		
	}
}
