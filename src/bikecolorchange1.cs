/*
 * Each frame, sets this renderer's shared material to one of three assigned materials according to
 * the static color1.buttonselected; any other value leaves the material as it is.
 */
using UnityEngine;

public class bikecolorchange1 : MonoBehaviour {

	public Material material11;
	public Material material21;
	public Material material31;
	public int bikematerial;
	
	public static int btnclick;

	// Use this for initialization
	void Start () 
	{

	}
	
	// Update is called once per frame
	void Update () 
	{
		if(color1.buttonselected == 1)
		{
			Material mat11 = material11;
			renderer.sharedMaterial = mat11;
		}
		
		if(color1.buttonselected == 2)
		{
			Material mat21 = material21;
			renderer.sharedMaterial = mat21;
		}
		
		if(color1.buttonselected == 3)
		{
			Material mat31 = material31;
			renderer.sharedMaterial = mat31;
		}
	}
}
