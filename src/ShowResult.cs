/*
 * Loads the last saved photo into this object's SpriteRenderer when the scene starts. It then
 * scales the object so the photo's height fills 65% of the main orthographic camera's visible
 * height.
 */
using UnityEngine;

public class ShowResult : MonoBehaviour {
	private Sprite screenshot;
	
	public ShowResult(){
	}
	// Use this for initialization
	void Start () {
        
        // Orthographic size is half the vertical view, so doubling it gives the full visible
        // height in world units.
        float heightLimit = 2 * Camera.main.orthographicSize;
		screenshot = TakePhotoHelper.GetPhoto();
        
        SpriteRenderer spriteRenderer = this.gameObject.GetComponent<SpriteRenderer>();
        spriteRenderer.sprite = screenshot;
        
        // Utils.GetImage builds sprites at 1 pixel per unit, so the texture height equals the
        // sprite height in world units. With size 5 and a 1280-pixel texture, scale = 6.5/1280 ≈
        // 0.0051.
        float scale = (heightLimit * 0.65f) / screenshot.texture.height;
        
        Debug.Log("---> " + heightLimit);
        this.gameObject.transform.localScale = new Vector3(scale, scale, scale);
        
        Debug.Log("Sprite: " + spriteRenderer.sprite.bounds.size.x + "/" + spriteRenderer.sprite.bounds.size.y);
        Debug.Log("texture: " + screenshot.texture.width + "/" + screenshot.texture.height);
        Debug.Log("Screen: " + Screen.width + "/" + Screen.height);
        Debug.Log("Scale " + scale + "/" + transform.localScale.x);
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
