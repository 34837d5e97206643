/*
 * Scrolls a road tile that starts at z 400 and x 50 toward -z. Speed eases up to 2 while the
 * button is held and back down to 0.5 when released, using Time.deltaTime. On passing -400 the
 * tile wraps to 400, and xpositioncheck 1 to 5 picks x 0, 200, 400, 600 or 800.
 */
using UnityEngine;

public class Road22Movement : MonoBehaviour {
			
	public ButtonScript _ButtonScript;
	
	public float val;
	public float speed;
	public int xvalue;
	
	public int xpositioncheck;
	
	void Start () {
		
		val = 400;
		
		xpositioncheck = 1;
		
		xvalue = 50;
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

			// val is decremented a second time here, so held-button frames move the tile twice as
			// far.
			val = val - speed;
		}

		transform.position = new Vector3(xvalue, 0, val);
		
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
