// Stand-in for DOTween: DelayedCall calls back after delay seconds, unscaled if ignoreTimeScale.
using System;
using UnityEngine;

namespace DG.Tweening;

public class DOVirtual : MonoBehaviour {
	float remain;
	bool ignoreTimeScale;
	Action callback;

	public static void DelayedCall(float delay, Action callback, bool ignoreTimeScale) {
		var call = new GameObject("[DOTween]").AddComponent<DOVirtual>();
		(call.remain, call.callback, call.ignoreTimeScale) = (delay, callback, ignoreTimeScale);
	}

	void Update() {
		if ((remain -= ignoreTimeScale ? Time.unscaledDeltaTime : Time.deltaTime) > 0) return;
		gameObject.SetActive(false);
		callback();
	}
}
