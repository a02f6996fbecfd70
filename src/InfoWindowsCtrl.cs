/*
 * Shows every active UITween object named InfoWindowsCtrl, then writes the message into the text
 * of the first active InfoWindowsCtrl.
 */
using UnityEngine;
using UnityEngine.UI;

public class InfoWindowsCtrl : MonoBehaviour {
	public Text info;

	public static void AddInfo(GameObject target, string info, string title, bool canClose, string function) {
		UITween.ShowTween("InfoWindowsCtrl");
		FindObjectOfType<InfoWindowsCtrl>().info.text = info;
	}
}
