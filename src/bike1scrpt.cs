using UnityEngine;

public class bike1scrpt : MonoBehaviour {

	public float positx;

	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Only the three values -150, 0 and 150 are handled; any other bikeposition leaves the
		// active state as it was.
		if (BikeSelection.bikeposition == 150)
		{
			// GameObject.active is the old API; once the object is inactive its Update stops
			// running, so it can only be reactivated from outside.
			gameObject.active = true;
		}

		if (BikeSelection.bikeposition == 0)
		{
			gameObject.active = false;
		}

		if (BikeSelection.bikeposition == -150)
		{
			gameObject.active = false;
		}
	}
}
