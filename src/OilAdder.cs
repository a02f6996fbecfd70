/*
 * Refills oil by one unit per addoilInterval of scaled seconds until it reaches fullOil, and
 * formats the countdown. GetSington returns the first active adder or creates one.
 */
using UnityEngine;
using UnityEngine.UI;

public class OilAdder : MonoBehaviour {
	public int oil = 10, fullOil = 10;
	public float addoilInterval = 300, remainAddoilTime;

	public static OilAdder GetSington() => FindObjectOfType<OilAdder>() ?? new GameObject("OilAdder").AddComponent<OilAdder>();

	/// <summary>
	/// While below full, the first frame with the timer at 0 arms it at 300. Later frames count it
	/// down and add one unit when it crosses 0, and the next frame re-arms it. Example: oil 7,
	/// after 4 frames of 1/32 s the timer is 300 - 3/32 ≈ 299.9, shown as 04:59.
	/// </summary>
	void Update () {
		if (oil >= fullOil) remainAddoilTime = 0;
		else if (remainAddoilTime <= 0) remainAddoilTime = addoilInterval;
		else if ((remainAddoilTime -= Time.deltaTime) <= 0) oil++;
	}

	/// <summary>
	/// Example: 7 of 10 gives 70.
	/// </summary>
	public float OilPesent() => oil * 100f / fullOil;

	/// <summary>
	/// Only minutes and seconds are printed, so the hours of a span of an hour or more are dropped.
	/// </summary>
	public void SetTime(Text text, float seconds) => text.text = System.TimeSpan.FromSeconds(seconds).ToString(@"mm\:ss");
}
