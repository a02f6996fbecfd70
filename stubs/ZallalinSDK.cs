// Stand-in for the Zallalin ad SDK: no ad is ready unless a test sets adReady.
public class ZallalinComponent : UnityEngine.MonoBehaviour {
	public virtual void OnUnityVideoAdCompleted() { }
}

public class ZallalinSDK {
	static ZallalinSDK instance = new();
	public bool adReady;
	public static ZallalinSDK Instance() => instance;
	public bool IsRewardUnityVideoAdReady() => adReady;
	public void WatchRewardUnityVideoAd(ZallalinComponent listener) => listener.OnUnityVideoAdCompleted();
}
