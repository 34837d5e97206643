using UnityEngine;

/// <summary>
/// Counter cycles from 0 to 400 and back to 0, advancing one step per frame.
/// </summary>
public class PathGenerate : MonoBehaviour {

	public int counter;

	public int xpositioncheck;

	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		counter += 1;

		if (counter > 400)
		{
			counter = 0;
		}
	}
}
