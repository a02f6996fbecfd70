/*
 * Changes scene in two steps: LoadScene keeps the target in a static field and opens the loading
 * scene, and the Start of a Loading component then opens that target.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Loading : MonoBehaviour {
	static string nextScene;

	public static void LoadScene(string scene, string loadingScene) {
		nextScene = scene;
		SceneManager.LoadScene(loadingScene);
	}

	void Start () => SceneManager.LoadScene(nextScene);
}
