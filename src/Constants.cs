/*
 * Holds the shared PlayerPrefs key and its two values, which tell Item whether to restore saved
 * selections or start fresh.
 */
using UnityEngine;

public class Constants {

    public static readonly string GAME_STATE = "game_state";
    public static readonly int LOAD_GAME_STATE = 1;
    public static readonly int IGNORE_GAME_STATE = 0;

}
