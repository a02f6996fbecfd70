/*
 * Shows a fuel level as a percentage label and fill bar, plus a remaining-time text, refreshed
 * every frame from the OilAdder singleton; an "OnBuyOil" notification spawns the "OilAddCanvas"
 * prefab after a short delay.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;


public class OiShowlPanel : MonoBehaviour
{
	public Text pesentText;
	public Image pesentImage;
	public Text remainText;
	// Use this for initialization
	void Start () {
		NotificationCenter.DefaultCenter.AddObserver (this, "OnBuyOil");
	}
	
	// Update is called once per frame
	void Update () {
		FreshData ();
	}
	public void FreshData(){
		OilAdder.GetSington().SetTime (remainText,OilAdder.GetSington().remainAddoilTime );
		pesentText.text = ((int)OilAdder.GetSington ().OilPesent ()).ToString () + "%";
		// The percentage on a 0–100 scale is divided by 100 for fillAmount's 0–1 range, so 45
		// becomes 0.45.
		pesentImage.fillAmount = OilAdder.GetSington ().OilPesent () / 100f;
	}
	public void OnBuyOil(){
		// The final true makes the 0.1 second delay ignore Time.timeScale, so it still fires while
		// the game is paused.
		DOVirtual.DelayedCall (0.1f, () => {
			Instantiate(Resources.Load ("OilAddCanvas"));
			}, true);
	}
}
