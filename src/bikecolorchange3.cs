using UnityEngine;

public class bikecolorchange3 : MonoBehaviour {

	public Material material13;
	public Material material23;
	public Material material33;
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
			// The ad is requested once a choice; btnclick keeps the colour seen on the last frame.
			if(btnclick != 1)
			{
				addscript.Instance.ShowInterstitial();
			}
			
			Material mat13 = material13;
			renderer.sharedMaterial = mat13;
		}
		
		if(color1.buttonselected == 2)
		{
			Material mat23 = material23;
			renderer.sharedMaterial = mat23;
		}
		
		if(color1.buttonselected == 3)
		{
			if(btnclick != 3)
			{
				addscript.Instance.ShowInterstitial();
			}
			Material mat33 = material33;
			renderer.sharedMaterial = mat33;
		}
		
		btnclick = color1.buttonselected;
	}
}
