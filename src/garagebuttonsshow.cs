using UnityEngine;

public class garagebuttonsshow : MonoBehaviour {

	private UnityEngine.UI.Image image;
	public ThreeStateButton buttontate;

	// Use this for initialization
	void Start () 
	{
	   image = GetComponent<UnityEngine.UI.Image>();
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Re-evaluated every frame so the highlight follows the button's selection state.
		if(buttontate.choosed == false)
		{
			image.enabled = true;
		}
		else
		{
			image.enabled = false;
		}
	}
}
