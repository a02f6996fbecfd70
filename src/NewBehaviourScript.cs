using UnityEngine;

public class NewBehaviourScript : MonoBehaviour {

    // Use this for initialization
    void Start () {
        // Widths of 960 or less keep their resolution; other widths switch to fullscreen.
        if (Screen.width > 1280)
        {
            Screen.SetResolution(1280, 768, true);
        }
        else if (Screen.width > 960)
        {
            Screen.SetResolution(960, 540, true);
        }
    }
	
	// Update is called once per frame
	void Update () {
  
    }
}
