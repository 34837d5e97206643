/*
 * Slides the time bar in by 0.12 per frame up to x -2.15, and out by 0.32 per frame down to -6. If
 * both conditions hold, the bar nets -0.2 per frame outward.
 */
using UnityEngine;

public class timebarmove : MonoBehaviour {
	
	public Pause _Pause;
			
	public float counter;
	
	void Start () {
	
		counter = -2.2f;
		
	}
	
	void Update () {
		
		transform.position = new Vector3(counter, 8.9f, -191.3f);
		
		
		if(ButtonScript.playing || _Pause.pausetrigger == false){
			counter = counter + 0.12f;
			
			if(counter >= -2.15f){
				counter = -2.15f;
			}
		}
		
		if(ButtonScript.playing == false || _Pause.pausetrigger == true){
			counter = counter - 0.32f;
			
			if(counter <= -6.0f){
				counter = -6.0f;
			}
		}		
	}
	
}
