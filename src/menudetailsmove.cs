using UnityEngine;

/// <summary>
/// Bike details panel: when trigger is set it slides out from x 40 to 80 at 4 per frame, trigger
/// clears, and it slides back in.
/// </summary>
public class menudetailsmove : MonoBehaviour {

	public bool trigger;

	public float sidemove;

	void Start () {

		sidemove = 40f;
	}

	void Update () {

		if(trigger){
			sidemove = sidemove + 4f;

			if(sidemove >= 80f){
				sidemove = 80f;
				trigger = false;
			}
		}
		else{
			sidemove = sidemove - 4f;

			if(sidemove <= 40f){
				sidemove = 40f;
			}
		}

		transform.position = new Vector3(sidemove, -10, 85);
	}
}
