using UnityEngine;

public class TakePhoto : MonoBehaviour {

	public TakePhotoHelper.Direction direction;
	public Vector2 endPosition;
    public GameObject buttonsContainer;
	public GameObject audioSource;
	public string subFolder;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		//Manage the back button
		if(Input.GetKeyDown(KeyCode.Escape)) {
			Application.Quit();
		}
	}
	
	
	/// <summary>
	/// Order matters: the buttons are hidden before the capture renders the camera, so they stay
	/// out of the picture, and are shown again afterwards.
	/// </summary>
	void OnMouseUp() {
        //Hay que ocultar los botones
        buttonsContainer.SetActive(false);
		audioSource.audio.Play();
		TakePhotoHelper.TakePhoto(direction, endPosition, subFolder);
        buttonsContainer.SetActive(true);
		ShowResult();
	}
	
	void ShowResult() {
		PlayerPrefs.SetInt(Constants.GAME_STATE, Constants.LOAD_GAME_STATE);
		PlayerPrefs.Save();
        Application.LoadLevel("Sharing");
    }
}
