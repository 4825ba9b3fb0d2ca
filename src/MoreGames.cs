using UnityEngine;

public class MoreGames : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
        // Opens the store page as soon as this object starts.
        Application.OpenURL("https://store.example/apps/developer?id=Example+Studio");
    }
	
	// Update is called once per frame
	void Update () {
	
	}
}
