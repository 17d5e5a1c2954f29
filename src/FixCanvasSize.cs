/*
 * Sets the CanvasScaler once at startup from the screen's height-to-width ratio: screens at least
 * 1.8 times taller than wide match width, all others match height.
 */
using UnityEngine;
using UnityEngine.UI;

public class FixCanvasSize : MonoBehaviour {
	
	void Start() {
		// Screen resoulution
		float device_width = 1f;
		float device_height = 1f;
		// plug Screen resolution
		device_width = Screen.width;
		device_height = Screen.height;
		// A 1080x1920 screen gives about 1.78, so it matches height.
		float device_aspect = device_height / device_width;
		// plug Canvas
		CanvasScaler script = transform.GetComponent<CanvasScaler> ();
		
		// Arrangement of Canvas
		if(device_aspect >= 1.8f) {
			script.matchWidthOrHeight = 0f;
		} else {
			script.matchWidthOrHeight = 1f;
		}
	}
	
	void Update () {
		
	}

}
