/*
 * Singleton holding the PlayerPrefs key names for the mode flags. Game start sets the free-mode
 * flag to 0, and free mode counts as unlocked once FristTime is 1.
 */
using UnityEngine;

public class ModeInfo {
	static ModeInfo sington = new();
	public string IsFreeMode = "IsFreeMode", HaveEnteredFreeMode = "HaveEnteredFreeMode";

	public static ModeInfo GetSington() => sington;

	public void GameStartSet() => PlayerPrefs.SetInt(IsFreeMode, 0);

	public bool UnlockFreeMode() => PlayerPrefs.GetInt("FristTime", 0) == 1;
}
