/*
 * Each time this object is enabled, it requests an interstitial ad half a second later.
 */
using UnityEngine;

public class EnableCalling : MonoBehaviour {

	void OnEnable () {
		Invoke ("FncCall",0.5f);
	}
	void FncCall(){
		AdsTest._ShowAdmobIntertitial ();
	}
}
