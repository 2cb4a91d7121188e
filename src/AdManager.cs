/*
 * Wraps the Vungle ad SDK in one object that persists across scenes. Start initialises the SDK.
 * showInterstitial plays a non-incentivized ad unless DataManager records that ads were bought.
 * showRewardedVideo plays an incentivized ad, and its finish callback resets the save data's
 * vidAdTicks counter on a completed view. Application pause and resume are forwarded to the SDK.
 */
using System.Collections.Generic;
using UnityEngine;

public class AdManager : MvcBehaviour
{
	public static AdManager instance;

	void Awake(){
		makeInstance();
	}

	void makeInstance(){
		// Keeps the first instance, and any later copy destroys its own GameObject, for example
		// one created when a scene holding it is loaded again.
		if (instance != null) {
			Destroy(gameObject);
		}
		else{
			instance = this;
			DontDestroyOnLoad (gameObject);
		}
	}

	void Start(){
		Vungle.init("VUNGLE_ANDROID_APP_ID", "VUNGLE_IOS_APP_ID", "Test_Windows");
	}

	// Interstitial
	public void showInterstitial(){
		if (!DataManager.instance.data.iapData.adsBought) {
			if (Vungle.isAdvertAvailable ()) {
				Dictionary<string,object> options = new Dictionary<string, object> ();
				options ["incentivized"] = false;
				Vungle.playAdWithOptions (options);
				Debug.Log ("showInterstitialVideo()");
			} else {
				Debug.Log ("Vungle Ad not available");
				return;
			}
		} else {
			Debug.Log("Ads are bought, cant show");
		}
	}

	//Rewarded
	public bool isRewardedVideoAvailable(){
		bool avail = false;
		if (Vungle.isAdvertAvailable ()) {
			avail = true;
		}
		return avail;
	}

	public void showRewardedVideo(){
		if (Vungle.isAdvertAvailable ()) {
			// The handler is subscribed just before each play and removes itself in
			// onAdFinishedEvent, so each finished play adds and drops one subscription.
			Vungle.onAdFinishedEvent += onAdFinishedEvent;
			Dictionary<string,object> options = new Dictionary<string, object> ();
			options ["incentivized"] = true;
			Vungle.playAdWithOptions(options);
			Debug.Log ("showRewardedVideo()");
		} else {
			Debug.Log("Rewarded Ad Not Available, Try Later.");
			return;
		}
	}

	void onAdPlayableEvent(bool result){
		Debug.Log ("onAdPlayableEvent" + result);
	}

	void onAdFinishedEvent(AdFinishedEventArgs arg){
		// unsubscribe
		Vungle.onAdFinishedEvent -= onAdFinishedEvent;

		// log event
		Debug.Log("onAdFinishedEvent(). watched: " + arg.TimeWatched + ", length: " + arg.TotalDuration +
		", isCompletedView: " + arg.IsCompletedView);

		if (arg.IsCompletedView) {
			DataManager.instance.data.vidAdTicks = 0;
		}
	}
		
	void OnApplicationPause(bool pauseStatus)
	{
		if (pauseStatus) {
			Vungle.onPause ();
		} else {
			Vungle.onResume ();
		}
	}
}
