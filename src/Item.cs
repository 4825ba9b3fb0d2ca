/*
 * Cycles a sprite renderer through the sprites loaded from a Resources folder, and saves the
 * current index in PlayerPrefs under the folder name. Start restores that index only when the
 * game-state flag equals the load value. Next and Clear only change the index, and LoadSprite then
 * wraps it, applies it and saves it.
 */
using UnityEngine;

public class Item : MonoBehaviour {
    private const int EMPTY_POSITION = -1;
    public string folder;
    private Sprite[] sprites;
    int position;
    public bool hasEmpty;

	// Use this for initialization
	void Start () {
        sprites = Resources.LoadAll<Sprite>("Textures/" + folder);
		
		int gameState = PlayerPrefs.GetInt(Constants.GAME_STATE);
		if (gameState == Constants.LOAD_GAME_STATE) {
            // A restored -1 shows no sprite even when hasEmpty is false, because LoadSprite checks
            // for EMPTY_POSITION unconditionally.
            position = PlayerPrefs.GetInt(folder);
		} else if (hasEmpty) {
			position = EMPTY_POSITION;
		}
		else
		{	
			position = 0;
		}
        LoadSprite();
	}
	
	// Update is called once per frame
	void Update () {

	}

    public void Next()
    {
        position ++;
        LoadSprite();
    }

    public void LoadSprite()
	{
        SpriteRenderer sr = gameObject.GetComponent<SpriteRenderer>();

        // With 3 sprites and hasEmpty, Next from 2 gives 3, which becomes -1 with no sprite; the
        // following Next gives 0 and shows sprites[0].
        if ((hasEmpty && position >= sprites.Length) || position == EMPTY_POSITION)
        {
            position = EMPTY_POSITION;
            sr.sprite = null;
            savePosition();
            return;
        }

        // Without hasEmpty, index 3 of 3 sprites wraps back to 0.
        if(position >= sprites.Length)
		{
            position = 0;
        }
        sr.sprite = sprites[position];
        savePosition();
    }

    private void savePosition()
    {
        PlayerPrefs.SetInt(folder, position);
        PlayerPrefs.Save();
    }

    public void Clear()
    {
        position = 0;
        if (hasEmpty)
        {
            position = EMPTY_POSITION;
        }
        LoadSprite();
    }
}
