using UnityEngine;

/// <summary>
/// This script, when added next to the camera, will keep its rectangle calculated based on the specified top-left and bottom-right transforms.
/// The source camera should be orthographic.
/// </summary>

[RequireComponent(typeof(Camera))]
[ExecuteInEditMode]
[AddComponentMenu("NGUI/UI/Viewport Camera")]
public class UIViewport : MonoBehaviour
{
    public Camera sourceCamera;
    public Transform topLeft;
    public Transform bottomRight;
    public float fullSize = 1f;

    Camera mCam;

    void Start ()
    {
        mCam = camera;
        if (sourceCamera == null) sourceCamera = Camera.main;
    }

    void LateUpdate ()
    {
        if (topLeft != null && bottomRight != null)
        {
            Vector3 tl = sourceCamera.WorldToScreenPoint(topLeft.position);
            Vector3 br = sourceCamera.WorldToScreenPoint(bottomRight.position);
            
            // Screen y grows upward, so the rect starts at the bottom-right's y and tl.y - br.y is
            // the height. E.g. tl.y 600, br.y 200 on an 800-high screen gives y 0.25, height 0.5.
            Rect rect = new Rect(tl.x / Screen.width, br.y / Screen.height, (br.x - tl.x) / Screen.width, (tl.y - br.y) / Screen.height);
            // A viewport half the screen high gets half of fullSize.
            float size = fullSize * rect.height;

            // The camera is only written when a value changes.
            if (rect != mCam.rect) mCam.rect = rect;
            if (mCam.orthographicSize != size) mCam.orthographicSize = size;
        }
    }
}
