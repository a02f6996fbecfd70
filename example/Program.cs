// The start: plays the engine's part.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Program {
	/// <summary>
	/// The first two arguments are width and height. The loop starts with an empty line, so it
	/// plays 2 s and prints once before reading input. Every later line is clicked, then followed
	/// by 2 s of frames and a print, until input ends and ReadLine returns null.
	/// </summary>
	static void Main(string[] args) {
		Layout(int.Parse(args[0]), int.Parse(args[1]));
		for (var line = ""; line != null; line = Console.ReadLine()) {
			if (line != "") Click(line);
			Play(2);
			Console.WriteLine(Shows());
		}
	}

	public static void Layout(int width, int height) {
		// Clears every object, pref and the time scale, so that each call, like each test's
		// constructor, starts from the same state.
		GameObject.all.Clear();
		PlayerPrefs.DeleteAll();
		Time.timeScale = 1;
		Screen.SetResolution(width, height, false);
		SceneManager.LoadScene("Cover");
		var cover = Panel("Cover").AddComponent<Cover>();
		cover.gameObject.AddComponent<NewBehaviourScript>();
		(cover.LockFreemodeImage, cover.nomalFreemodeImage) = (new GameObject("LockFreemodeImage"), new GameObject("nomalFreemodeImage"));
		Panel("Setting");
		Panel("FreeModePanel");
		var popup = Panel("WatchAdToUnlockItem");
		var item = popup.AddComponent<WatchAdToUnlockItem>();
		(item.info, item.itembuyText, item.buttonimage) = (popup.AddComponent<Text>(), popup.AddComponent<Text>(), popup.AddComponent<Image>());
		(item.noad, item.havead) = (new Sprite { name = "noad" }, new Sprite { name = "havead" });
		var window = Panel("InfoWindowsCtrl");
		window.AddComponent<InfoWindowsCtrl>().info = window.AddComponent<Text>();
		// Not built through Panel, so it keeps scale one and is listed by Shows from the start.
		var oil = new GameObject("OiShowlPanel");
		var panel = oil.AddComponent<OiShowlPanel>();
		(panel.remainText, panel.pesentText, panel.pesentImage) = (oil.AddComponent<Text>(), oil.AddComponent<Text>(), oil.AddComponent<Image>());
		var buttons = new GameObject("Buttons");
		buttons.AddComponent<backtocover>();
		buttons.AddComponent<loadtotest>();
		var mark = new GameObject("garagebuttonsshow");
		mark.AddComponent<Image>();
		mark.AddComponent<garagebuttonsshow>().buttontate = mark.AddComponent<ThreeStateButton>();
		// 0.1 s is 3.2 frames, so 4 frames run, which lets each component's Start run before the
		// first check.
		Play(0.1f);
	}

	/// <summary>
	/// Zero scale keeps the panel out of Shows until UITween.ShowTween sets its name back to scale
	/// one.
	/// </summary>
	static GameObject Panel(string name) {
		var panel = new GameObject(name);
		panel.AddComponent<UITween>().transform.localScale = Vector3.zero;
		return panel;
	}

	/// <summary>
	/// "post X" posts notification X. The exact lines AddInfo and CloseInfo call the popup's static
	/// methods. Any other line names an active object and the method sent to all its components. An
	/// unknown name throws, because Find returns null.
	/// </summary>
	public static void Click(string line) {
		var words = line.Split(' ');
		if (words[0] == "post") NotificationCenter.DefaultCenter.PostNotification(words[1]);
		else if (line == "AddInfo") WatchAdToUnlockItem.AddInfo(GameObject.Find("Buttons"), "Unlock?", "Buy", "BackToCover", "LoadTest");
		else if (line == "CloseInfo") WatchAdToUnlockItem.CloseInfo();
		else GameObject.Find(words[0]).SendMessage(words[1]);
	}

	/// <summary>
	/// Runs 32 frames per second, rounded up: 2 s gives 64 frames, 0.1 s gives 4, and 0 gives none.
	/// While the scene is Loading, each frame adds a Loading panel, whose Start opens the stored
	/// scene in that same frame.
	/// </summary>
	public static void Play(float seconds) {
		for (int frame = 0; frame < seconds * 32; frame++) {
			if (SceneManager.loadedScene == "Loading") Panel("Loading").AddComponent<Loading>();
			GameObject.Frame(1 / 32f);
		}
	}

	/// <summary>
	/// Prints "scene WxH[ full]: ", then every active object with nonzero scale. Each Text is
	/// printed quoted. Each Image shows "off" when disabled, otherwise its sprite name, otherwise
	/// its fillAmount (for example 0.7).
	/// </summary>
	public static string Shows() => $"{SceneManager.loadedScene} {Screen.width}x{Screen.height}{(Screen.fullScreen ? " full" : "")}: "
		+ string.Join(", ", GameObject.all.Where(g => g.activeSelf && g.transform.localScale != Vector3.zero).Select(g => g.name
			+ string.Concat(g.GetComponents<Text>().Select(t => $" \"{t.text}\""))
			+ string.Concat(g.GetComponents<Image>().Select(i => " " + (i.enabled ? i.sprite?.name ?? i.fillAmount + "" : "off")))));
}
