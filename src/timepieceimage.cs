/*
 * Animates the pickup icon when its enabled field is set, scaling it and raising it by counter.
 * counter grows by 0.07 per frame to past 1, then by 0.04 until above 1.8. It then shrinks (net
 * -0.08 per frame above 1, -0.12 below) until it drops under 0 and the icon resets. Its x follows
 * the pickup's lane.
 */
using UnityEngine;

public class timepieceimage : MonoBehaviour {

	public timepiece _timepiece;
	
	public float xvalue;
	
	/// <summary>
	/// This bool shadows the inherited Behaviour.enabled, so setting it does not switch Update off;
	/// timepiece sets it and timebar reads it.
	/// </summary>
	public bool enabled;
	
	public float counter;
	
	public bool triger;
	
	void Start () {
		
		counter = 0f;
		triger = false;
	}
	
	void Update () {
		
		if(enabled && counter < 1 && !(triger)){
			counter = counter + 0.07f;
		}
		
		if(counter > 1){
			counter = counter + 0.04f;
		}
		
		if(counter > 1.8f){
			triger = true;
		}
		
		if(triger && enabled){
			counter = counter - 0.12f;
		}
		
		if(triger && counter < 0f){
			enabled = false;
			counter = 0f;
			triger = false;
		}
		
		if(_timepiece.xrange == 1){
			xvalue = -1.7f;
		}
				
		if(_timepiece.xrange == 2){
			xvalue = 0f;
		}		

		if(_timepiece.xrange == 3){
			xvalue = 1.7f;
		}
		
		transform.position = new Vector3(xvalue, 5.2f + counter, -195.2f);
		
		
		transform.localScale = new Vector3(counter, counter, counter);
	}
}
