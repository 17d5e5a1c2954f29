using UnityEngine;

public class FixBoardMainCamera : MonoBehaviour {
	// Use this for initialization
	void Start () {
		// Screen resolution
		float device_width = 1f;
		float device_height = 1f;
		float device_aspect = 1f;
		// plug Screen resolution
		device_width = Screen.width;
		device_height = Screen.height;
		Debug.Log ("device_width= " + device_width);
		Debug.Log ("device_height= " + device_height);
		Debug.Log ("device_aspect= " + (device_height/device_width));
		// Height over width, so a 1080x2160 portrait screen gives 2.0.
		device_aspect = (device_height / device_width);

		Camera childCamera = GetComponentInChildren<Camera> ();
		
		// Arrangement of Camera
		if(device_aspect > 1.8f) {
			// A larger orthographic size shows more of the board, zooming out on tall screens.
			childCamera.orthographicSize = 9f;
		} else {
			childCamera.orthographicSize = 8f;
		}
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
