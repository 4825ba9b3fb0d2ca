/*
 * Starts Heyzap on load. Its public methods either show an interstitial and load the InGame scene,
 * or open a store page.
 */
using UnityEngine;

public class MainMenu : MonoBehaviour {

	public GameObject buttonStart;
	public GameObject buttonMoreGame;

	// Use this for initialization
	void Start () {
		HeyzapAds.start("YOUR_HEYZAP_PUBLISHER_ID", HeyzapAds.FLAG_NO_OPTIONS);
	}

	// Update is called once per frame
	void Update () {
	
	}
	
	public void playGame()
	{
		HZInterstitialAd.show("default");
		Application.LoadLevel("InGame");
		Debug.Log("Show Heyzap Ads");
	}

	public void moreGame ()
	{
		Application.OpenURL("https://store.example/apps/dev?id=0000000000000000000");
	}
}
