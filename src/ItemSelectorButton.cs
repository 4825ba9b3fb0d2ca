using UnityEngine;

public class ItemSelectorButton : MonoBehaviour {
    public GameObject item;
    // Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    /// <summary>
    /// Advances the linked item on release; item must carry an Item component.
    /// </summary>
    void OnMouseUp()
    {
        item.GetComponent<Item>().Next();
    }
}
