using UnityEngine;

/// <summary>
/// Attaching this script to a camera will make sure that the specified points on the screen will always stay within view.
/// An example of this: your scene has a floor and a ceiling, and no matter how the resolution changes, you want them to
/// always be visible. In other words, you want the camera to be free to move, but only within the specified boundaries.
/// </summary>
[UnityEngine.AddComponentMenu("NGUI/UI/Viewport Camera")]
[UnityEngine.ExecuteInEditMode]
[UnityEngine.RequireComponent(typeof(Camera))]
public class UIViewport : MonoBehaviour
{
	public Camera sourceCamera;
	public Transform topLeft;
	public Transform bottomRight;
	public float fullSize = 1f;
	private Camera mCam;

	void Start()
	{
		mCam = camera;
		// Falls back to the main camera when none is assigned; the bounds are projected through
		// this camera.
		if (sourceCamera == null) sourceCamera = Camera.main;
	}

	// Update the camera's rectangle and orthographic size on LateUpdate so that other
	// scripts don't get confused by what we're doing if they happen to check these values
	// on Update. By doing it on LateUpdate we guarantee that any changes to these values
	// during Update are overwritten here and never used by other scripts.
	void LateUpdate()
	{
		// Without both bounds, the rect and orthographic size are left unchanged.
		if (topLeft != null && bottomRight != null)
		{
			// Calculate the world position of the bounds
			Vector3 tl = sourceCamera.WorldToScreenPoint(topLeft.position);
			Vector3 br = sourceCamera.WorldToScreenPoint(bottomRight.position);

			// Convert this to a viewport position
			Rect rect = new Rect(tl.x / Screen.width, br.y / Screen.height, (br.x - tl.x) / Screen.width, (tl.y - br.y) / Screen.height);
			// Size scales with the bounds' share of screen height, e.g. fullSize 1 and bounds
			// spanning half the height give 0.5.
			float size = fullSize * rect.height;

			// Save these values, but only if they changed (so as to not cause undue Screen.SetResolution calls)
			if (rect != mCam.rect) mCam.rect = rect;
			if (mCam.orthographicSize != size) mCam.orthographicSize = size;
		}
	}
}
