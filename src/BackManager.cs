/*
 * Polls the Escape key each frame. It then either quits or loads the configured scene, and
 * afterwards notifies the InGameBackCallback on the optional callback object.
 */
using UnityEngine;

public class BackManager : MonoBehaviour {
    /// <summary>
    /// When this is true, Escape quits and backToScene is ignored.
    /// </summary>
    public bool quitApp;
    public string backToScene;
    public GameObject callback;

    // Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            OnGoBack();
        }
	}

    void OnGoBack()
    {
        if (quitApp)
        {
            Application.Quit();
        }
        else
        {
			
            Application.LoadLevel(backToScene);
        }

        if (callback != null)
        {
            callback.GetComponent<InGameBackCallback>().OnBackPressed();
        }
    }
}
