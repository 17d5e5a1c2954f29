/*
 * Shares a link on Facebook with a score message built from the current level and star count.
 * ShareBrag gathers the values, then ShareCallback logs either the error or the raw result.
 */
using UnityEngine;
using System;
using Facebook.Unity;

public static class FBShare
{
    private static readonly string ServerURL = "http://share-server.example/share/";

	private static FacebookDelegate<IShareResult> ea;

	public static void ShareBrag(){
        string url = ServerURL + "cookie/share.html";
        int stars = 0;
        // If no object named "Board" exists, stars stays 0 and the message still goes out.
        if (GameObject.Find("Board"))
        {
            stars = GameObject.Find("Board").GetComponent<Board>().star;
        }
        int level = LevelLoader.instance.level;
        FB.ShareLink(
            new Uri(url),
            "Checkout my score!",  //Title
            "I am on a roll! I earned " + stars.ToString() + " stars when completing level " + level.ToString() + " in Cookie Blast Mania! Play for free and see how you measure up!", // Description
            null, // Image
            ShareCallback);

    }

	private static void ShareCallback (Facebook.Unity.IShareResult result) {
        Debug.Log("ShareCallback");
        // On error, only the error is logged and RawResult is skipped.
        if (result.Error != null)
        {
            Debug.LogError(result.Error);
            return;
        }

        Debug.Log(result.RawResult);
    }
	
}
