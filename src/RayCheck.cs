using UnityEngine;

public class RayCheck : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		// This casts a 2-unit ray along the object's local left and draws it only on a hit, for
		// debugging; it changes nothing in play.
		Vector3 direction = transform.TransformDirection(Vector3.left);
		if (Physics.Raycast(transform.position, direction, 2))
		{
			Debug.DrawRay(transform.position, direction * 2, Color.yellow);
		}
	}
}
