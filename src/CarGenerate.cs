using UnityEngine;

/// <summary>
/// Every 80 frames picks which car may respawn next (carcheck, 1 to 6) and its lane (carx, -3, 0 or
/// 3, the time pickup's lanes).
/// </summary>
public class CarGenerate : MonoBehaviour {

	public int carcheck;

	public float carx;

	public int xrange;

	public int counter;

	void Start () {

		generate();
	}

	void Update () {

		counter = counter + 1;

		if(counter > 80){
			generate();
			counter = 0;
		}
	}

	public void generate(){

		carcheck = Random.Range(1, 7);

		xrange = Random.Range(1, 4);

		if(xrange == 1){
			carx = -3f;
		}

		if(xrange == 2){
			carx = 0f;
		}

		if(xrange == 3){
			carx = 3f;
		}
	}
}
