/*
 * On start, shrinks the listed objects when the screen is relatively taller than the fixed design
 * aspect, and otherwise leaves them unchanged.
 */
using UnityEngine;

public class ResolutionManager : MonoBehaviour {
    public float FixedWidth;
    public float FixedHeight;
    public GameObject[] scaleAbleItems;

	// Use this for initialization
	void Start () {
        float baseRatio = FixedHeight / FixedWidth;
        // The ratio equals baseRatio divided by the screen's height/width, for example 720x1280
        // design on a 720x1440 screen gives 1.78/2.0 ≈ 0.89.
        float ratio = (Screen.width * baseRatio)/ Screen.height;

        float currentRatio = Screen.height * 1.0f / Screen.width;
        if (currentRatio < baseRatio) {
            return;
        }

        foreach (GameObject scaleAbleItem in scaleAbleItems) {
            scaleAbleItem.transform.localScale = new Vector3(scaleAbleItem.transform.localScale.x * ratio, scaleAbleItem.transform.localScale.y * ratio, scaleAbleItem.transform.localScale.z * ratio);
        }
    }
}
