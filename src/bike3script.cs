using UnityEngine;

public class bike3script : MonoBehaviour {

	public float positx;

	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		if (BikeSelection.bikeposition == 150)
		{
			gameObject.active = false;
		}
		
		if (BikeSelection.bikeposition == 0)
		{
			gameObject.active = false;
		}
		
		// Shown only for bikeposition -150; see bike1scrpt for the same rules.
		if (BikeSelection.bikeposition == -150)
		{
			gameObject.active = true;
		}
	}
}
