using UnityEngine;

public class Button : MonoBehaviour {
	public Sprite normal;
	public Sprite pressed;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Shows the pressed sprite while held and restores normal on release.
	/// </summary>
	void OnMouseDown() {
		setSprite(pressed);
	}

	void OnMouseUp() {
		setSprite(normal);
	}

	public void setSprite(Sprite sprite){
		SpriteRenderer sr = renderer as SpriteRenderer;
		sr.sprite = sprite;
	}
}
