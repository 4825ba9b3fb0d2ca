/*
 * Mutes or unmutes a referenced audio source on each click and stores the choice under the "Sound"
 * preference. The button shows the pressed sprite while muted and the normal sprite otherwise.
 */
using UnityEngine;

public class SoundManager : Button {
	const int MUTE = 1;
	const int UNMUTE = 2; 
	public GameObject audioSource;
	// Use this for initialization

	void Start () {
		// A missing key falls back to UNMUTE, so sound starts on the first run. Any stored value
		// other than MUTE also means unmuted.
		audioSource.audio.mute = PlayerPrefs.GetInt("Sound",UNMUTE) == MUTE? true: false; 
		UpdateSprite();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnMouseDown() {
		Debug.Log(audioSource.audio.isPlaying);
		audioSource.audio.mute = !audioSource.audio.mute;
		PlayerPrefs.SetInt("Sound", audioSource.audio.mute? MUTE: UNMUTE);
		UpdateSprite();	
	}
	void UpdateSprite() {
		if (audioSource.audio.mute) {
			setSprite(pressed); 	
		} else {
			setSprite(normal);
		}
	}
	void OnMouseUp() {

	}
}
