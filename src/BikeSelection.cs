/*
 * Slides the bike row sideways to the chosen slot. The two buttons step the static bikenumber,
 * Update clamps it to -1..1 and maps it to bikeposition 150, 0 or -150, and counern eases toward
 * that slot by 3 per frame.
 */
using UnityEngine;

public class BikeSelection : MonoBehaviour {

	public menudetailsmove _menudetailsmove;

	public static float bikenumber;

	public static int bikeposition;

	public static int counern;

	// Use this for initialization
	void Start () 
	{
		ButtonScript.playing = true;
	}
	
	// Update is called once per frame
	void Update ()
	{
		transform.position = new Vector3(counern, -10, 85);

		Screen.sleepTimeout = -1;

		if (Input.GetKeyDown(KeyCode.Escape))
		{
			Application.Quit();
		}

		// The slots are multiples of 3, so starting from 0 the row reaches 150 after 50 frames and
		// stops exactly there.
		if (bikeposition < counern)
		{
			counern-=3;
		}
		if (bikeposition > counern)
		{
			counern+=3;
		}

		if (bikenumber == 1)
		{
			bikeposition = 150;
		}

		if (bikenumber == 0)
		{
			bikeposition = 0;
		}

		if (bikenumber == -1)
		{
			bikeposition = -150;
		}

		if (bikenumber > 1)
		{
			bikenumber = 1;
		}

		if (bikenumber < -1)
		{
			bikenumber = -1;
		}
	}

	public void bikeselectionbtnl()
	{
		_menudetailsmove.trigger = true;

		bikenumber ++;
	}

	public void bikeselectionbtnr()
	{
		_menudetailsmove.trigger = true;

		bikenumber --;
	}
}
