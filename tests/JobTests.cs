/*
 * Drives the example program with scripted clicks and frames, and matches regular expressions
 * against the Shows line. xUnit creates a new instance for each test, so the constructor's
 * Layout(800, 600) resets all shared state before every test.
 */
using UnityEngine;
using Xunit;
using static Program;

public class JobTests {
	public JobTests() => Layout(800, 600);

	/// <summary>
	/// Clicks, plays the given seconds, then matches; with 0 seconds no frame runs between the
	/// click and the check.
	/// </summary>
	static void Check(string click, string pattern, float seconds = 0) {
		Click(click);
		See(pattern, seconds);
	}

	static void See(string pattern, float seconds = 0) {
		Play(seconds);
		Assert.Matches(pattern, Shows());
	}

	/// <summary>
	/// The click must leave the scene at Loading with no frame played; 0.1 s (4 frames) then lets
	/// Loading's Start reach the target scene.
	/// </summary>
	static void Loads(string click, string scene) {
		Check(click, "^Loading ");
		See("^" + scene, 0.1f);
	}

	[Fact]
	public void TitleScreen() {
		See(": Cover, LockFreemodeImage, OiShowlPanel");
		Assert.Equal(0, PlayerPrefs.GetInt("IsFreeMode", 1));
		PlayerPrefs.SetInt("FristTime", 1);
		Check("Cover CheckFreeModeIsUnlock", ": Cover, nomalFreemodeImage, OiShowlPanel");
	}

	[Fact]
	public void SettingPanel() {
		Check("Cover OnSetting", "Setting");
		// The lookahead matches only when Setting appears nowhere in the line, so a second
		// OnSetting must hide the panel.
		Check("Cover OnSetting", "^(?!.*Setting)");
		Click("Cover OnSetting");
		Check("Cover OnCloseSetting", "^(?!.*Setting)");
	}

	[Fact]
	public void Help() {
		// 61 frames (about 1.91 s) must still show Cover, and 4 more frames (2.03 s in all) must
		// show Help.
		Check("Cover OnHelp", "^Cover ", 1.9f);
		See("^Help ", 0.1f);
	}

	[Fact]
	public void ProMode() {
		Loads("Cover OnProMode", "ingame");
		Assert.Equal((1, 1, 0), (Main.Sington().GetUserData().nowlevel, PlayerPrefs.GetInt("FristTime"), PlayerPrefs.GetInt("IsFreeMode")));
		Loads("Cover OnProMode", "Garage");
	}

	[Fact]
	public void FreeMode() {
		Check("Cover OnFreeMode", "^Cover .*FreeModePanel");
		Check("Cover HideFreePanel", "^(?!.*FreeModePanel)");
		PlayerPrefs.SetInt("FristTime", 1);
		Loads("Cover OnFreeMode", "Garage");
		Assert.Equal((1, 1), (PlayerPrefs.GetInt("IsFreeMode"), PlayerPrefs.GetInt("HaveEnteredFreeMode")));
	}

	[Fact]
	public void ScreenSize() {
		Layout(1920, 600);
		See("1280x768 full:");
		Layout(1024, 600);
		See("960x540 full:");
		Layout(960, 600);
		See("960x600:");
	}

	[Fact]
	public void OilPanel() {
		OilAdder.GetSington().oil = 7;
		// 7 of 10 gives "70%" and fill 0.7. The first frame arms the 300 s timer, and 3 more
		// frames leave 04:59. A further 300 s adds one unit, giving 80%.
		See("\"04:59\" \"70%\" 0.7,", 0.1f);
		See("\"80%\"", 300);
	}

	[Fact]
	public void BuyOil() {
		// With timeScale 0 only unscaled time advances. The canvas must be absent after 3 frames
		// (0.094 s) and present after the 4th (0.125 s).
		Time.timeScale = 0;
		Check("post OnBuyOil", "^(?!.*OilAddCanvas)", 0.09f);
		See("OilAddCanvas", 0.01f);
	}

	[Fact]
	public void UnlockItemPopup() {
		// With no ad ready the popup shows the noad sprite; the backslash keeps the question mark
		// literal.
		Check("AddInfo", "\"Unlock\\?\" \"Buy\" noad");
		Check("WatchAdToUnlockItem OnWatchAd", "InfoWindowsCtrl \"No Ad Available");
		Loads("WatchAdToUnlockItem OnBuy", "Cover(?!.*Unlock)");
		ZallalinSDK.Instance().adReady = true;
		Check("AddInfo", "\"Buy\" havead", 0.1f);
		Loads("WatchAdToUnlockItem OnWatchAd", "CityScene(?!.*Unlock)");
		ZallalinSDK.Instance().adReady = false;
		Check("AddInfo", "Unlock");
		Check("CloseInfo", "^(?!.*Unlock)");
	}

	[Fact]
	public void BackToTitleAndTestLevel() {
		Loads("Buttons BackToCover", "Cover");
		Loads("Buttons LoadTest", "CityScene");
	}

	[Fact]
	public void GarageButtonMark() {
		// An image with no sprite shows its fillAmount, which starts at 1.
		See("garagebuttonsshow 1");
		Object.FindObjectOfType<ThreeStateButton>().choosed = true;
		See("garagebuttonsshow off", 0.1f);
	}
}
