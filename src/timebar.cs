/*
 * Drains the time bar by 0.0005 per unpaused frame, so it empties from 1 in 2000 frames. It
 * refills while the timepiece image shows. Below 0.001 it sets Car1Script.hit, which halts the
 * road.
 */
using UnityEngine;

public class timebar : MonoBehaviour {
	
	public Pause _Pause;
	public timepieceimage _timepieceimage;
	public Car1Script _Car1Script;
	
	public UnityEngine.UI.Scrollbar TimeBar;
			
	public float counter;
	
	void Start () {
	
		counter = 1;
		
	}
	
	void Update () {
		
		if(_Pause.pausetrigger == false){
			counter = counter - 0.0005f;
		}
		
		TimeBar.size = counter;
		
		if(_timepieceimage.enabled){
			counter = 1f;
		}
		
		if(counter < 0.001f){
			_Car1Script.hit = true;
		}
		
		if(ButtonScript.playing == false){
			counter = 0f;
		}
	}
}
