/*
 * Captures part of the main camera's render as a PNG, writes it to disk and stores its path under
 * "FILE_PATH". GetPhoto and getSavedPhotoPath later read that stored path back. TakePhoto sizes
 * the capture rectangle, Utils.Capture encodes the pixels, and SavePhoto writes the file.
 */
using UnityEngine;
using System.IO;

public class TakePhotoHelper  {
	public enum Direction { Fullscreen, Horizontal, Vertical}
	
	public static void TakePhoto(Direction direction, Vector2 endPosition, string folder) {
		Rect sourceRect = new Rect();
		// Horizontal captures run from the left edge to endPosition.x projected into screen
		// pixels. The other directions take the full width.
		if (direction == Direction.Fullscreen || direction == Direction.Vertical) {
			sourceRect.width = Screen.width;
		} else {
			Vector3 w2s = new Vector3();
			w2s.x = endPosition.x; 
			sourceRect.width = (int) Camera.main.WorldToScreenPoint(w2s).x;
		}
		
		if (direction == Direction.Fullscreen || direction == Direction.Horizontal) {
			sourceRect.height = Screen.height;
		} else {
			Vector3 w2s = new Vector3();
			w2s.y = endPosition.y; 
			sourceRect.height =  (int) Camera.main.WorldToScreenPoint(w2s).y;
			// With the screen 1920 pixels high and a projected y of 600, height is 600 and y is
			// 1320, so the rectangle spans rows 1320 to 1920.
			sourceRect.y = Screen.height - sourceRect.height;
		}
		
    	SavePhoto(Utils.Capture(sourceRect), folder);
	}

	
	
	public static void SavePhoto(byte[] bytes, string folder) {
    	// Choose a directory...
		const string name_format = "/{0}_{1}.png";
		const string pictures_directory = "/sdcard/Pictures/{0}"; 
		// The timestamp only resolves to the second. Two saves to the same folder within one
		// second get the same name, and the later one overwrites the earlier file.
		string file_name = string.Format(name_format, folder, System.DateTime.Now.ToString("yyyyMMddHHmmss"));
    	string directory = Application.persistentDataPath;

		// On Android the folder becomes a subdirectory of the pictures directory. Elsewhere the
		// file goes straight into persistentDataPath, and the folder appears only in the file
		// name.
		if (Application.platform == RuntimePlatform.Android) {
			directory = string.Format(pictures_directory, folder);
		}

    	// Try to make sure that the directory exists...
    	DirectoryInfo dirInfo = new DirectoryInfo(directory);
    	if (!dirInfo.Exists) {
        	dirInfo.Create();
    	}
    	
    	// Append the file name...
    	directory += file_name;
    	
    	// Write the contents of the image to a file...
    	File.WriteAllBytes(directory, bytes);
    	
    	// Remember the path and log the result...
    	PlayerPrefs.SetString("FILE_PATH", directory);
		// Saving here writes the path out before the scene change that follows the capture.
		PlayerPrefs.Save();
    	Debug.Log("Saved photo: "+directory);
	}	

	
	public static Sprite GetPhoto() {
		return Utils.GetImage(PlayerPrefs.GetString("FILE_PATH"));
	}

	public static string getSavedPhotoPath() {
		return PlayerPrefs.GetString("FILE_PATH");
	}
}
