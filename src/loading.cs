using UnityEngine;

/// <summary>
/// Loading panel: in view at y 0 while loadingactive is set, out of view at y 20 otherwise.
/// </summary>
public class loading : MonoBehaviour {

	public bool loadingactive;

	void Start () {

		loadingactive = false;
	}

	void Update () {

		if(loadingactive){
			transform.position = new Vector3(0, 0, 0);
		}

		if(!loadingactive){
			transform.position = new Vector3(0, 20, 0);
		}
	}
}
