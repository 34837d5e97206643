using UnityEngine;

/// <summary>
/// Slides the menu bike in, x from 80 down to -2 at 3 per frame and y from -8 down to -20 at 0.45
/// per frame, then holds.
/// </summary>
public class Startupbike : MonoBehaviour {

	public int couner;

	public float couner1;

	// Use this for initialization
	void Start () 
	{
		couner = 80;

		couner1 = -8;
	}
	
	// Update is called once per frame
	void Update () 
	{
		couner-= 3;

		if (couner <= -2)
		{
			couner = -2;
		}

		couner1 += -0.45f;

		if (couner1 <= -20)
		{
			couner1 = -20;
		}

		transform.position = new Vector3(couner, couner1, 89);

	}
}
