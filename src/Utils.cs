/*
 * Converts between images and bytes: it decodes a PNG file into a centred sprite and renders the
 * main camera to encode a screen region as PNG.
 */
using UnityEngine;
using System.IO;

public class Utils {

		
	public static Sprite GetImage(string path) {
		byte[] bytes = File.ReadAllBytes(path);
		// LoadImage resizes the texture to the file's own dimensions. The pixels-per-unit value of
		// 1 is what ShowResult's scaling depends on.
		Texture2D texture = new Texture2D(Screen.width, Screen.height, TextureFormat.RGB24, false);
		texture.filterMode = FilterMode.Bilinear;
		texture.LoadImage(bytes);
		return Sprite.Create(texture, new Rect(0,0,texture.width,texture.height), new Vector2(0.5f, 0.5f), 1.0f);
	}

	public static byte[] Capture(Rect source) {
    	Camera cam = Camera.main;
    	RenderTexture temp = RenderTexture.active;
    	// ReadPixels reads from the active render target, so the camera's target is made active
    	// and the previous one is restored at the end.
    	RenderTexture.active = cam.targetTexture;
    	Texture2D screenShot = new Texture2D((int)source.width, (int)source.height, TextureFormat.ARGB32, false);
    	cam.Render();
    	screenShot.ReadPixels(source, 0, 0);
    	screenShot.Apply();
    	RenderTexture.active = temp;
    	return screenShot.EncodeToPNG();
    }
}
