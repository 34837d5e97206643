/*
 * Slides a health bar in along x by 0.12 per frame up to -1.8, and out by 0.32 per frame down to
 * -6. When playing and paused, both blocks run, so the bar nets -0.2 per frame and moves out.
 */
using UnityEngine;

public class healthbarmove : MonoBehaviour {
	
	public Pause _Pause;
			
	public float counter;
	
	void Start () {
	
		counter = -2.1f;
		
	}
	
	void Update () {
		
		transform.position = new Vector3(counter, 4, -196.5f);
		
		
		if(ButtonScript.playing || _Pause.pausetrigger == false){
			counter = counter + 0.12f;
			
			if(counter >= -1.8f){
				counter = -1.8f;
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
