/*
 * Makes the time bar image flash on a 20-frame cycle when its value is under 0.2: red for frames 0
 * to 9 and white for 11 to 19.
 */
using UnityEngine;

public class timebarcolor : MonoBehaviour {
	
	
	public timebar _timebar;
	
	public int counter;
		
	void Start () {
		
		
	}
		
	void Update () {
		
		
		counter = counter + 1;
		
		if(counter == 20){
			counter = 0;
		}
		
		if(_timebar.counter < 0.2f){
			
			if(counter < 10){
				GetComponent<UnityEngine.UI.Image>().color = Color.red; 
			}
			
			// At counter 10, and at a bar value of exactly 0.2, no branch runs, so the color from
			// the previous frame remains.
			if(counter > 10){
				GetComponent<UnityEngine.UI.Image>().color = Color.white; 
			}
			
		}
		
		if(_timebar.counter > 0.2f){
		
			GetComponent<UnityEngine.UI.Image>().color = Color.white; 

		}
		
		
	}
}
