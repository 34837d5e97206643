/*
 * Runs a time pickup on a loop. After 250 unpaused frames it picks lane 1 to 3 (x -3, 0 or 3),
 * then moves toward -z at 0.4 per frame. From -100 it passes -220 after 300 frames and restarts
 * the cycle.
 */
using UnityEngine;

public class timepiece : MonoBehaviour {
			
	public Pause _Pause;
	public timepieceimage _timepieceimage;
	
	public float val;
	public int xrange;
	public float xvalue;
	
	public int counter1;
	
	void Start () {
		
		val = -100;
		
	}
	
	void Update () {
		
		if(_Pause.pausetrigger == false){
		
			counter1 = counter1 + 1;
			
			transform.position = new Vector3(xvalue, 0, val);
			
			if(counter1 == 250){
				rangecheck();
			}
			
			// The lane x only takes effect after frame 250, so a pickup keeps its previous lane's
			// x until then.
			if(counter1 > 250 && _Pause.pausetrigger == false){
			
				val = val - 0.4f;
				
				if(xrange == 1){
					xvalue = -3f;
				}
				
				if(xrange == 2){
					xvalue = 0f;
				}
				
				if(xrange == 3){
					xvalue = 3f;
				}
				
			}
			
			if( val < -220f ){
	            counter1 = 0;
				val = -100f;
			}
			
		}
		
		if(ButtonScript.playing == false){
			val = -220f;
		}
	}
	
	void rangecheck(){
		
		xrange = Random.Range(1, 4);
	}
	
	void OnCollisionEnter(Collision collision){
		
		if(collision.gameObject.name == "player"){
			
			Debug.Log("coll");
			
			// timebar sees this flag and refills the bar to 1 while the image animation runs.
			_timepieceimage.enabled = true;
		}
		
	}
}
