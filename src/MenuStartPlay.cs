using UnityEngine;

public class MenuStartPlay : MonoBehaviour {

	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}

	/// <summary>
	/// Called from a UI button; it loads the scene named "play", which must be in the build
	/// settings.
	/// </summary>
	public void startplay()
	{
		Application.LoadLevel("play");
	}
}
