/*
 * Spins the object about its vertical axis in a ping-pong: the yaw starts at 50, climbs 0.1 degree
 * per frame until it passes 190, then falls until it is below 70 and climbs again.
 */
using UnityEngine;

public class BikeRotate : MonoBehaviour {

	public float counter;

	public int checker;

	// Use this for initialization
	void Start () 
	{
		checker = 1;

		counter = 50f;
	}
	
	// Update is called once per frame
	void Update () 
	{
		transform.eulerAngles = new Vector3(0, counter, 0);

		if (checker == 1)
		{
			counter += 0.1f;

			if (counter > 190)
			{
				checker1 ();
			}
		}

		if (checker == 2)
		{
			counter -= 0.1f;

			if (counter < 70)
			{
				checker2();
			}
		}


	}

	public void checker1()
	{
		checker = 2;

	}

	public void checker2()
	{
		checker = 1;
	}
}
