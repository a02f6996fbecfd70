using UnityEngine;
using UnityEngine.UI;

public class backtocover : MonoBehaviour {
	// Use this for initialization
	void Start () 
	{

	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Returns to the title screen via the Loading scene.
	/// </summary>
	public void BackToCover()
	{
		Loading.LoadScene ("Cover", "Loading");
	}

}
