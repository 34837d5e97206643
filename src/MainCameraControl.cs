/*
 * Holds the camera at (shake, 11, -200). Once playing stops, it shakes the camera sideways for
 * seven frames in steps of 0.15, wrapping to -0.3 past 0.3, and vibrates the handheld on the first
 * two frames.
 */
using UnityEngine;

public class MainCameraControl : MonoBehaviour {

	public float shake;

	public int counter;

	public float shakepoint;

	// Use this for initialization
	void Start () 
	{
		Screen.sleepTimeout = -1;
	}
	
	// Update is called once per frame
	void Update () 
	{
		if (ButtonScript.playing == false)
		{
			if (counter < 10)
			{
				counter+= 1;

				if (counter >= 8)
				{
					// counter is pinned at 9, so every later frame only holds shake at 0.
					counter = 9;

					shake = 0;

				}

				if (counter < 3)
				{
					Handheld.Vibrate();
				}


				if (counter <8)
				{
					shake += 0.15f;

					if (shake > 0.3f)
					{
						shake = -0.3f;
					}	
				}
			}
		}
		transform.position = new Vector3(shake, 11, -200);
	}
}
