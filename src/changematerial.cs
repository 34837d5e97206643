/*
 * When checker is set, a random index from 0 to 4 is rolled once and checker is cleared. Every
 * frame the matching shared material is assigned, with values below 1 mapping to material1, so all
 * renderers using that material asset see the change.
 */
using UnityEngine;

public class changematerial : MonoBehaviour {
		
	public int ballmaterial;
	
	public Material material1;
	public Material material2;
	public Material material3;
	public Material material4;
	public Material material5;
	
	public bool checker;
		
	void Start () {
		
	}
		
	void Update () {
		
		if(checker){
			materialselection();
		}
		
		if(ballmaterial < 1){
	    	renderer.sharedMaterial = material1;
		}
		
		if(ballmaterial == 1){
	    	renderer.sharedMaterial = material2;	
		}
		
		if(ballmaterial == 2){
	    	renderer.sharedMaterial = material3;		
		}
		
		if(ballmaterial == 3){
	    	renderer.sharedMaterial = material4;
		}
		
		if(ballmaterial == 4){
	    	renderer.sharedMaterial = material5;		
		}
		
	}
	
	public void materialselection(){
		
		ballmaterial = Random.Range(0, 5);
		
		checker = false;
	}
}
