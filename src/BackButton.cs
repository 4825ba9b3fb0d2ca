using UnityEngine;

public class BackButton : MonoBehaviour {

	// Use this for initialization
	void Start () {
		HeyzapAds.start("YOUR_HEYZAP_PUBLISHER_ID", HeyzapAds.FLAG_NO_OPTIONS);
	}
	
	// Update is called once per frame
	void Update () {
	}

    /// <summary>
    /// Loads the Start scene, then requests the "default" interstitial placement.
    /// </summary>
    void OnMouseUp()
    {
        Application.LoadLevel("Start");
        HZInterstitialAd.show("default");
    }
}
