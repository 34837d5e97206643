/*
 * Slides the pause panel down from y 20 to 5.8 at one unit per frame while paused, zeroing road
 * speed and car 1's speeddiff each frame. When resumed it slides back up to 20. The remaining
 * methods set the flag or reload a scene.
 */
using UnityEngine;

public class Pause : MonoBehaviour {

	public Road11Movement _Road11Movement;

	public Car1Script _Car1Script;

	public bool pausetrigger;

	public float valy;

	// Use this for initialization
	void Start () 
	{
		pausetrigger = false;

		valy = 20;
	}
	
	// Update is called once per frame
	void Update () 
	{
		if (pausetrigger)
		{
			_Road11Movement.speed = 0;

			_Car1Script.speeddiff = 0;
			valy-= 1;

			// Starting from 20 the panel bottoms out on the 15th frame; from then on the
			// interstitial is requested on every paused frame.
			if (valy <= 5.8f)
			{
				addscript.Instance.ShowInterstitial();
				valy = 5.8f;
			}


			transform.position = new Vector3(-0.1f, valy, -193.5f);
		}

		if (!pausetrigger)
		{
			valy+= 1;
			if (valy >= 20)
			{
				valy = 20;
			}
			transform.position = new Vector3(-0.1f, valy, -193.5f);
		}
	}

	public void onpause()
	{
		pausetrigger = true;
	}

	public void resumegame()
	{
		pausetrigger = false;
	}

	public void restartgame()
	{
		Application.LoadLevel("play");
	}

	public void menurestart()
	{
		Application.LoadLevel("playermenu");
	}
}
