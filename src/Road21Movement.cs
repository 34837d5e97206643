/*
 * Scrolls a road tile toward -z on its own speed. Holding the button raises speed by 0.3 per
 * second up to 2; releasing it lowers speed by 0.2 per second down to 0.5. The tile wraps from
 * -400 to 400, and xpositioncheck values 1 to 5 choose x positions 0 to 800 in steps of 200.
 */
using UnityEngine;

public class Road21Movement : MonoBehaviour {
			
	public ButtonScript _ButtonScript;
	
	public float val;
	public float speed;
	public int xvalue;
	
	public int xpositioncheck;
	
	void Start () {
		
		xvalue = 0;
		xpositioncheck = 1;
		
	}
	
	void Update () {
		
		val = val - speed;
		
		if(_ButtonScript.buttontrigger == false){
			if(speed > 0.5f){
				speed = speed - 0.2f * Time.deltaTime;
			}
			
			if(speed <= 0.5f){
				speed = 0.5f;
			}
		}
	
		if(_ButtonScript.buttontrigger == true){
			speed = speed + 0.3f * Time.deltaTime;
			
			if(speed >= 2){
				speed = 2;
			}

			// This second subtraction means that while the button is held, val drops by twice
			// speed each frame.
			val = val - speed;
		}

		transform.position = new Vector3(xvalue, 0, val);
		
		// An xpositioncheck outside 1 to 5 matches no branch, so the tile never wraps.
		if(xpositioncheck == 1 && val <= -400f){
            xvalue = 0;
			val = 400;
			val = val - speed;
		}
		
		if(xpositioncheck == 2 && val <= -400f){
            xvalue = 200;
			val = 400;
			val = val - speed;
		}
		
		if(xpositioncheck == 3 && val <= -400f){
            xvalue = 400;
			val = 400;
			val = val - speed;
		}
		
		if(xpositioncheck == 4 && val <= -400f){
            xvalue = 600;
			val = 400;
			val = val - speed;
		}
		
		if(xpositioncheck == 5 && val <= -400f){
            xvalue = 800;
			val = 400;
			val = val - speed;
		}
	}

}
