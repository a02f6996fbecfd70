/*
 * Loads the given scene after a delay counted in scaled time, because ignoreTimeScale is passed as
 * false.
 */
using DG.Tweening;
using UnityEngine.SceneManagement;

public class ChangeScene {
	public static void StartChange(string scene, float seconds) {
		DOVirtual.DelayedCall(seconds, () => SceneManager.LoadScene(scene), false);
	}
}
