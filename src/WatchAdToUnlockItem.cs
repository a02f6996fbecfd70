/*
 * Shows a popup that offers an item for purchase or for watching a rewarded video ad. The static
 * AddInfo looks up the component on first use and caches it, fills in its texts, and stores a
 * target object plus two method names. OnBuy, or the ad-completion callback, later calls one of
 * those names on the target through SendMessage and then hides the popup. Update swaps the ad
 * button's sprite every frame to match whether an ad is ready.
 */
using UnityEngine;
using UnityEngine.UI;

public class WatchAdToUnlockItem : ZallalinComponent {
    /// <summary>
    /// Stays null until the first AddInfo call, so CloseInfo does nothing before then.
    /// </summary>
    static WatchAdToUnlockItem sington;
    
    public Text info;
    public Transform body;

    [HideInInspector]
    public GameObject messTarget;
    [HideInInspector]
    public string buyFunction;
    [HideInInspector]
    public string watchadFunction;

    public Text itembuyText;
    public Image buttonimage;
    public Sprite noad;
    public Sprite havead;
    public void OnBuy() {
        messTarget.SendMessage(buyFunction);
        Close();
    }
    void Update() {
        if (ZallalinSDK.Instance().IsRewardUnityVideoAdReady()) {
            buttonimage.sprite = havead;
        }
        else {
            buttonimage.sprite = noad;
        }
    }

    public void OnWatchAd() {
        // An empty name means no ad reward was set up, so the click is ignored; AddInfo's default
        // leaves it empty.
        if (watchadFunction != string.Empty) {

            if (ZallalinSDK.Instance().IsRewardUnityVideoAdReady()) {
                ZallalinSDK.Instance().WatchRewardUnityVideoAd(this);
            }
            else {
                InfoWindowsCtrl.AddInfo(gameObject, "No Ad Available \nplase check your internet connection", "", true, "");
            }
        }
        
    }

    /// <summary>
    /// Hands out the reward by calling the stored method name on the target, then closes the popup.
    /// </summary>
    public override void OnUnityVideoAdCompleted() {
        messTarget.SendMessage(watchadFunction);
        Close();
    }
    
    public void Close() {
        UITween.HideTween("WatchAdToUnlockItem");
    }

    public static void CloseInfo() {
        if(sington != null) {
            // Hides the popup through a newly found instance's UITween, not through the cached
            // one.
            FindObjectOfType<WatchAdToUnlockItem>().GetComponent<UITween>().HideAllThisName();
        }

    }

    public static void AddInfo(GameObject target,
                                string info,
                               string itemtext = "",
                               string buyFunction = "",
                               string watchadFunction = "") {
        if (sington != null) {
            UITween.ShowTween("WatchAdToUnlockItem");
            // Each call resets scale and position and replaces every stored value, so a later call
            // overwrites an earlier call's target and method names.
            sington.transform.localScale = Vector3.one;
            sington.GetComponent<RectTransform>().anchoredPosition = Vector2.zero;
            sington.info.text = info;
            sington.itembuyText.text = itemtext;
            sington.messTarget = target;
            sington.buyFunction = buyFunction;
            sington.watchadFunction = watchadFunction;
        }
        else {
            UITween.ShowTween("WatchAdToUnlockItem");
            sington = FindObjectOfType<WatchAdToUnlockItem>();
            sington.transform.localScale = Vector3.one;
            sington.GetComponent<RectTransform>().anchoredPosition = Vector2.zero;
            sington.info.text = info;
            sington.itembuyText.text = itemtext;
            sington.messTarget = target;
            sington.buyFunction = buyFunction;
            sington.watchadFunction = watchadFunction;
        }
    }
}
