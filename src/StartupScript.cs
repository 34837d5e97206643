using UnityEngine;

public class StartupScript : MonoBehaviour {

	public loading _loading;

	public AudioSource BtnAudio;

	public AudioSource startAudio;

	// Use this for initialization
	void Start () {
		// Button audio stays disabled until a button is pressed, so it does not play when the
		// scene starts.
		BtnAudio.enabled = false;
		startAudio.enabled = true;
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void startplay1()
	{
		// These flags are set just before the scene load, so they only matter if loading or the
		// audio sources outlive the scene change.
		_loading.loadingactive = true;
		BtnAudio.enabled = true;
		Application.LoadLevel("playermenu");
	}
}
