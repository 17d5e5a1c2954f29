using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class UIScrollContent : MonoBehaviour {
    public List<RawImage> images = new List<RawImage>();

	//ADD YOUR IMAGES TO THE 'IMAGES' LIST IN INSPECTOR

	// Use this for initialization.
	void Start () {
	    var totalImageHeight = 0f;
        foreach (var r in images)
        {
            // A null list entry throws here, leaving the size unset.
            totalImageHeight += r.rectTransform.rect.height;
        }

	    // Z is dropped converting to Vector2; image heights 300 and 400 give 720 by 800.
	    gameObject.GetComponent<RectTransform>().sizeDelta = new Vector3(720, totalImageHeight + 100, 0);
	}
}
