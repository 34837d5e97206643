using UnityEngine;

/// <summary>
/// The race's accelerator button: held, acclerator climbs from 0.4 to 1.4; released, it falls back.
/// The run is on (playing) until a car's hit flag is set.
/// </summary>
public class ButtonScript : MonoBehaviour {

	public Car1Script _Car1Script;
	public Car2Script _Car2Script;
	public Car3Script _Car3Script;
	public Car4Script _Car4Script;
	public Car5Script _Car5Script;
	public Car6Script _Car6Script;

	public static bool playing;

	public bool buttontrigger;

	public float acclerator;

	void Start () {

		// Set on every load of the race, so a restart after a crash rides again.
		playing = true;

		acclerator = 0.4f;
	}

	void Update () {

		if(_Car1Script.hit || _Car2Script.hit || _Car3Script.hit || _Car4Script.hit || _Car5Script.hit || _Car6Script.hit){
			playing = false;
		}

		if(buttontrigger){
			acclerator = acclerator + 0.02f;

			if(acclerator >= 1.4f){
				acclerator = 1.4f;
			}
		}

		if(!buttontrigger){
			acclerator = acclerator - 0.04f;

			if(acclerator <= 0.4f){
				acclerator = 0.4f;
			}
		}
	}

	public void acceleratordown(){
		buttontrigger = true;
	}

	public void acceleratorup(){
		buttontrigger = false;
	}
}
