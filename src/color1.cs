/*
 * buttonselected is static, so it holds 1, 2 or 3 from the last bike button pressed for any script
 * to read.
 */
using UnityEngine;

public class color1 : MonoBehaviour {
	
	public static int buttonselected;
			
	void Start () {
		
		
	}
		
	void Update () {


	}
	
	public void bike1color(){
		
		buttonselected = 1;
		
	}
	
	public void bike2color(){
		
		buttonselected = 2;
		
	}
	
	public void bike3color(){
		
		buttonselected = 3;
		
	}
	
}
