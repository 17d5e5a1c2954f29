/*
 * At startup, sets this object's CanvasScaler to match width only, or width and height equally,
 * depending on whether the screen is taller than a 720x1280 portrait layout.
 */
using UnityEngine;
using UnityEngine.UI;

public class FixScreenCanvasDown : MonoBehaviour {

	// Use this for initialization
	void Start () {
		float standard_width = 720f;
		float standard_height = 1280f;
		float device_width = 1f;
		float device_height = 1f;
		
		device_width = Screen.width;
		device_height = Screen.height;
		// Height over width, so taller screens give larger values; 1280/720 is about 1.78.
		float standard_aspect = standard_height / standard_width;
		float device_aspect = device_height / device_width;
		Debug.Log("sstandard_aspect= " + standard_aspect);
		Debug.Log("device_aspect= " + device_aspect);
		Debug.Log("device_width= " + device_width);
		Debug.Log("device_height= " + device_height);
		CanvasScaler CS = this.transform.GetComponent<CanvasScaler> ();
		// For example, 1080x2340 gives about 2.17, above 1.78, so 0.5; 1536x2048 gives 1.33, so 0
		// (width only).
		if (device_aspect > standard_aspect) {
			CS.matchWidthOrHeight = 0.5f;
		} else {
			CS.matchWidthOrHeight = 0f;
			
		}
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
