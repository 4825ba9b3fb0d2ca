using UnityEngine;

/// <summary>
/// Holds a reference to the audio source object.
/// </summary>
public class AudioManager : MonoBehaviour {

    public GameObject audioSource;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void Mute()
	{
	}
}
