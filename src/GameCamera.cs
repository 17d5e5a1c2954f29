using UnityEngine;

public class GameCamera : MonoBehaviour
{
    private float devHeight = 12.8f;
    private float devWidth = 7.2f;

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        // Read every frame, so a resize or rotation shows in the next log.
        var height = Screen.height;
        var width = Screen.width;
        Debug.Log("screenHeight X screenWidth= " + height + "X" + width);
    }
}
