using UnityEngine;

public class ResetButton : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    void OnMouseUp()
    {
        // Resets every active object tagged Item; each must carry an Item component.
        GameObject[] gameObjects = GameObject.FindGameObjectsWithTag("Item");
        foreach (GameObject gameObj in gameObjects)
        {
            gameObj.GetComponent<Item>().Clear();
        }
    }
}
