/*
 * Counts frames and, from 1500, 6000, 12000 and 16000 onward, picks path 1 to 4, assigning that
 * shared material to the second road tile.
 */
using UnityEngine;

public class pathchange1 : MonoBehaviour {
	
	public Road12Movement _Road12Movement;
	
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
		
		// The material changes only on frames where Road12Movement.val equals exactly 400, which
		// is what it is set to when the tile wraps.
		if(pathnumber == 1 && _Road12Movement.val == 400){
			path1();
		}
		
		if(pathnumber == 2 && _Road12Movement.val == 400){
			path2();
		}
		
		if(pathnumber == 3 && _Road12Movement.val == 400){
			path3();
		}
		
		if(pathnumber == 4 && _Road12Movement.val == 400){
			path4();
		}
		
		// The counter restarts at 1 after 20000 frames, and pathnumber remains 4 until the counter
		// exceeds 1500 again.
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
