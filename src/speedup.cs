/*
 * Slides a speed-up notice in from x -7 when kilometers enters a 5-unit window just past 4000,
 * 8000, 12000, 16000 or 20000. It moves 0.5 per frame to -1.95, waits 80 frames there, then slides
 * back out to -7.
 */
using UnityEngine;

public class speedup : MonoBehaviour {
	
	
	public Road11Movement _Road11Movement;
	
	public float sidemove;
	
	public int counter;
	
	public bool checker;
	
	void Start () {
	
		sidemove = -7f;
		
	}
	
	void Update () {
		
		if(_Road11Movement.kilometers > 4000 && _Road11Movement.kilometers < 4005){
			
			checkspeedup();
			
		}
		
		if(_Road11Movement.kilometers > 8000 && _Road11Movement.kilometers < 8005){
			
			checkspeedup();
			
		}
		
		if(_Road11Movement.kilometers > 12000 && _Road11Movement.kilometers < 12005){
			
			checkspeedup();
			
		}
		
		if(_Road11Movement.kilometers > 16000 && _Road11Movement.kilometers < 16005){
			
			checkspeedup();
			
		}
		
		if(_Road11Movement.kilometers > 20000 && _Road11Movement.kilometers < 20005){
			
			checkspeedup();
			
		}
		
		transform.position = new Vector3(sidemove, 7.5f, -192.8f);
		
		if(checker){
			sidemove = sidemove + 0.5f;
		}
		
		// counter only advances while the notice sits at -1.95. Reaching there from -7 takes about
		// 11 frames.
		if(sidemove >= -1.95f){
			sidemove = -1.95f;
			counter = counter + 1;
		}
		
		if(counter == 80){
			checker = false;
		}
		
		// When checker is false, counter resets every frame, so the 80-frame hold starts fresh
		// each time.
		if(!checker){
			sidemove = sidemove - 0.5f;
			counter = 0;
		}
		
		if(sidemove <= -7f){
			sidemove = -7f;
		}
		
	}
	
	public void checkspeedup(){
		
		checker = true;
	}
	
}
