using UnityEngine;

public class bikecolrchange2 : MonoBehaviour {

	public Material material12;
	public Material material22;
	public Material material32;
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
			Material mat12 = material12;
			renderer.sharedMaterial = mat12;
		}
		
		if(color1.buttonselected == 2)
		{
			// Colour 2 requests an interstitial once a choice, and this script is the only one that
			// does so for 2.
			if(btnclick != 2)
			{
				addscript.Instance.ShowInterstitial();
			}
			Material mat22 = material22;
			renderer.sharedMaterial = mat22;
		}
		
		if(color1.buttonselected == 3)
		{
			Material mat32 = material32;
			renderer.sharedMaterial = mat32;
		}
		
		btnclick = color1.buttonselected;
	}
}
