using UnityEngine;

public class bike2scrpt : MonoBehaviour {

	public float positx;

	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Shown only for bikeposition 0; see bike1scrpt for the same rules.
		if (BikeSelection.bikeposition == 0)
		{
			gameObject.active = true;
		}

		if (BikeSelection.bikeposition == 150)
		{
			gameObject.active = false;
		}
		
		if (BikeSelection.bikeposition == -150)
		{
			gameObject.active = false;
		}
	}
}
