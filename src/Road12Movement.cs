/*
 * Moves the second road tile in step with Road11Movement: it starts 400 ahead, copies that tile's
 * speed each frame unless paused, and wraps from -400 back to 400 so the two tiles alternate.
 */
using UnityEngine;

public class Road12Movement : MonoBehaviour {
			
	public ButtonScript _ButtonScript;
	public Road11Movement _Road11Movement;
	public Pause _Pause;
	
	public float val;
	public int xvalue;
	
	public int xpositioncheck;
	public float speed;
	
	void Start () {
		
		xpositioncheck = 1;
		xvalue = 0;
		val = _Road11Movement.val + 400;
		speed = 0;
		
	}
	
	void Update () {
		
		speed = _Road11Movement.speed;
		
		if(_Pause.pausetrigger == true){
			speed = 0;
		}
		
		val = val - speed;

		transform.position = new Vector3(xvalue, 0, val);
		
		if(val <= -400f){
            xvalue = 0;
			val = 400;
		}
	}
	
}
