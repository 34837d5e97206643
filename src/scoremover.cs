/*
 * Shows the score at y 10.28 only when playing and not paused; otherwise it parks the score at y
 * -4.2.
 */
using UnityEngine;

public class scoremover : MonoBehaviour {

	public Pause _Pause;
	
	public float yvalue;

	void Start () {


	}
	
	void Update () {

		transform.position = new Vector3(0, yvalue, -190.35f);
		
		if(ButtonScript.playing == false){
			yvalue = -4.2f;
		}
		
		if(_Pause.pausetrigger){
			yvalue = -4.2f;
		}
		
		if(_Pause.pausetrigger == false && ButtonScript.playing){
			yvalue = 10.28f;
		}
	}
	
}
