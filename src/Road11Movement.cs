/*
 * Scrolls the first road tile toward -z by speed each frame and adds the same amount to
 * kilometers. The traffic cars, speedup and pathchange read kilometers or val, and Road12Movement
 * copies speed. Holding the button accelerates toward a cap raised by boost and by kilometer
 * tiers. Releasing it settles speed near 0.5 to 0.6. Pausing zeroes speed before the move, and any
 * car with hit set cuts speed to zero below 1.
 */
using UnityEngine;

public class Road11Movement : MonoBehaviour {
	
	public Pause _Pause;
	public Car1Script _Car1Script;
	public Car2Script _Car2Script;
	public Car3Script _Car3Script;
	public Car4Script _Car4Script;
	public Car5Script _Car5Script;
	public Car6Script _Car6Script;
	public ButtonScript _ButtonScript;
	
	public float val;
	public float speed;
	public int xvalue;
	
	public int xpositioncheck;
	public float kilometers;
	
	public int boost;
	public int boostcounter;	
	
	public float speedinc;
	
	public int speedup;
	
	void Start () {
		
		xpositioncheck = 1;
		xvalue = 0;
		speed = 0.5f;
		
		speedup = 0;
		
		
	}
	
	void Update () {
		
		if(_Pause.pausetrigger == true){
			speed = 0;
		}
		
		val = val - speed;
		kilometers = kilometers + speed;
		
		transform.position = new Vector3(xvalue, 0, val);
		
		if(_ButtonScript.buttontrigger == false){
			boost = 0;
			boostcounter = 0;
			
			if(speed < 0.5f){
				speed = speed + 0.02f;
			}
			
			// Trace from 0.61: the third branch drops it to 0.584. On the next frame it is lifted
			// to 0.6 and then, in the same pass, drops to 0.574, so speed hovers in the 0.5 to 0.6
			// band.
			if(speed >= 0.5f && speed < 0.6f){
				speed = 0.6f;
			}
			
			if(speed >= 0.6f){
				speed = speed - 0.026f;
			}
			
		}
		
		if(_ButtonScript.buttontrigger == true){
			boostcounter = boostcounter + 1;
			
			if(boostcounter > 300){
				boost = boost + 10;
				boostcounter = 0;
			}
			
			if(boost >= 30){
				boost = 30;
			}
			
			
			speed = speed + 0.01f;
			
			// boost gains 10 per 301 held frames and stops at 30. With boost 30 and speedinc 0.34
			// the cap is 1.6 + 0.6 + 0.34 = 2.54.
			if(speed >= 1.6f + boost / 50f + speedinc){
				speed = 1.6f + boost / 50f + speedinc;
			}
		}
		
		// The tile wraps from -400 to 400, and pathchange uses that exact 400 to swap materials.
		if(val <= -400f){
            xvalue = 0;
			val = 400;
		}
		
		// Each car with hit set takes 1 off speed, and anything left under 1 becomes 0, so a hit
		// halts the road.
		if(_Car1Script.hit){
			speed = speed - 1.0f;
			if(speed < 1f){
				speed = 0f;
			}
		}
		
		if(_Car2Script.hit){
			speed = speed - 1.0f;
			if(speed < 1f){
				speed = 0f;
			}
		}
		
		if(_Car3Script.hit){
			speed = speed - 1.0f;
			if(speed < 1f){
				speed = 0f;
			}
		}
		
		if(_Car4Script.hit){
			speed = speed - 1.0f;
			if(speed < 1f){
				speed = 0f;
			}
		}
		
		if(_Car5Script.hit){
			speed = speed - 1.0f;
			if(speed < 1f){
				speed = 0f;
			}
		}
		
		if(_Car6Script.hit){
			speed = speed - 1.0f;
			if(speed < 1f){
				speed = 0f;
			}
		}
		
		if(kilometers < 3000){
			speedup = 26;
		}
		
		if(kilometers > 3000){
			speedinc = 0.24f;
			speedup = 46;
		}
		
		if(kilometers > 6000){
			speedinc = 0.34f;
			speedup = 66;
		}
		
		if(kilometers > 10000){
			speedinc = 0.44f;
			speedup = 86;
		}
		
		if(kilometers > 16000){
			speedinc = 0.54f;
			speedup = 106;
		}
		
		if(kilometers > 20000){
			speedinc = 0.64f;
			speedup = 126;
		}
		
		
		
	}
	
}
