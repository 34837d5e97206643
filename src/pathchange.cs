/*
 * Counts frames and raises pathnumber at 1500, 6000, 12000 and 16000, assigning that path's shared
 * material to the first road tile.
 */
using UnityEngine;

public class pathchange : MonoBehaviour {
	
	public Road11Movement _Road11Movement;
	
	public Material material1;
	public Material material2;
	public Material material3;
	public Material material4;
	
	public int counter;
	public int pathnumber;
	
	void Start () {
		
	}
	
	void Update () {
		
		counter = counter + 1;
		
		if(counter > 1500){
			pathnumber = 1;
		}
		
		if(counter > 6000){
			pathnumber = 2;
		}
		
		if(counter > 12000){
			pathnumber = 3;
		}
		
		if(counter > 16000){
			pathnumber = 4;
		}
		
		// The swap waits for Road11Movement.val to equal exactly 400, the value it takes on
		// wrapping.
		if(pathnumber == 1 && _Road11Movement.val == 400){
			path1();
		}
		
		if(pathnumber == 2 && _Road11Movement.val == 400){
			path2();
		}
		
		if(pathnumber == 3 && _Road11Movement.val == 400){
			path3();
		}
		
		if(pathnumber == 4 && _Road11Movement.val == 400){
			path4();
		}
		
		// After 20000 frames the counter restarts at 1, but pathnumber stays 4 until counter
		// passes 1500 again and it drops to 1.
		if(counter > 20000){
			counter = 1;
		}
	}
	
	public void path1(){
		renderer.sharedMaterial = material1;
		
	}
	
	public void path2(){
		renderer.sharedMaterial = material2;
		
	}
	
	public void path3(){
		renderer.sharedMaterial = material3;

	}
	
	public void path4(){
		renderer.sharedMaterial = material4;
	
	}
	
}
