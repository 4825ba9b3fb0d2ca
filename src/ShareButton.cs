/*
 * Shares a saved PNG through the platform's share mechanism. Start caches the photo path from
 * TakePhotoHelper, and a tap starts a coroutine that waits briefly and then dispatches by runtime
 * platform. On Android, it builds a send intent through Unity's Java bridge and launches it from
 * the current activity.
 */
using UnityEngine;
using System.Collections;

public class ShareButton : MonoBehaviour {
    private string path;
	// Use this for initialization
	void Start () {
        // The path is read once, so each tap shares whatever file this path names at that moment.
        path = TakePhotoHelper.getSavedPhotoPath();

    }
	
	// Update is called once per frame
	void Update () {
	
	}

    void OnMouseUp()
    {
        // Because the coroutine is started by name, StopCoroutine("Share") can stop it.
        StartCoroutine("Share");
    }

    IEnumerator Share()
    {
        yield return new WaitForSeconds(0.01f);
        // On platforms other than Android and iPhone, nothing is shared.
        if (Application.platform == RuntimePlatform.Android)
        {
            AndroidSharing(path);
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            iOSSharing(path);
        }
    }

    /// <summary>
    /// Builds an ACTION_SEND intent carrying the PNG as a stream and starts it from Unity's
    /// current activity.
    /// </summary>
    void AndroidSharing(string filePath)
    {
        AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
        AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent");
        intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));

        AndroidJavaClass uriClass = new AndroidJavaClass("android.net.Uri");
        AndroidJavaObject uriObject = uriClass.CallStatic<AndroidJavaObject>("parse", "file://" + filePath);

        intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_STREAM"), uriObject);
        intentObject.Call<AndroidJavaObject>("setType", "image/png");
        AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");
        // The intent is launched from Unity's current activity, which serves as its starting
        // context.
        currentActivity.Call("startActivity", intentObject);
    }

    void iOSSharing(string filePath)
    {
    }
}
