/*
 * Shows or hides UI by name: sets localScale to one or zero on every active object that has a
 * UITween and that name, so objects sharing a name change together. Inactive objects are skipped.
 */
using UnityEngine;

public class UITween : MonoBehaviour {
	public static void ShowTween(string name) => SetScale(name, Vector3.one);

	public static void HideTween(string name) => SetScale(name, Vector3.zero);

	public void HideAllThisName() => HideTween(gameObject.name);

	static void SetScale(string name, Vector3 scale) {
		foreach (var tween in FindObjectsOfType<UITween>())
			if (tween.gameObject.name == name) tween.transform.localScale = scale;
	}
}
