using UnityEngine;

public class loadtotest : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Opens the city level, showing the Loading scene in between.
	/// </summary>
	public void LoadTest()
	{
		Loading.LoadScene ("CityScene", "Loading");
	}

}
