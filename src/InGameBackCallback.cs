/*
 * Stores the ignore value under the game-state key and flushes it, so the next Item Start skips
 * saved positions.
 */
using UnityEngine;

public class InGameBackCallback : MonoBehaviour {

	public void OnBackPressed()
    {
		PlayerPrefs.SetInt (Constants.GAME_STATE, Constants.IGNORE_GAME_STATE);
		PlayerPrefs.Save();
	}
}
