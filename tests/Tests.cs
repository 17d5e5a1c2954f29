/*
 * xUnit tests that build small scenes, drive them with SendMessage the way the host program does,
 * and then check component fields or the captured console output. Standard output and standard
 * error both go into one StringWriter. So text-based assertions see everything logged, including
 * errors.
 */
using System;
using System.IO;
using System.Reflection;
using Facebook.Unity;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class Tests
{
	/// <summary>
	/// xUnit makes a new class instance for each test, so each test starts with an empty log.
	/// </summary>
	readonly StringWriter log = new StringWriter();

	public Tests()
	{
		// Console redirection is process-wide, so any output from the code under test, even from
		// static helpers, ends up in this log.
		Console.SetOut(log);
		Console.SetError(log);
	}

	/// <summary>
	/// Each row gives the screen width and height, then the expected orthographic size and the two
	/// expected match values. For example, 1080 by 2160 expects size 9, match 0 and matchDown 0.5.
	/// </summary>
	[Theory]
	[InlineData(1080, 2160, 9f, 0f, 0.5f)]
	[InlineData(1000, 1800, 8f, 0f, 0.5f)]
	[InlineData(720, 1280, 8f, 1f, 0f)]
	public void CamerasAndCanvasesFitTheScreen(int width, int height, float size, float match, float matchDown)
	{
		Screen.width = width;
		Screen.height = height;
		var board = new GameObject("BoardCamera");
		board.AddComponent<FixBoardMainCamera>();
		var child = new GameObject("Camera");
		var camera = child.AddComponent<Camera>();
		child.transform.SetParent(board.transform);
		var canvas = new GameObject("Canvas");
		var scaler = canvas.AddComponent<CanvasScaler>();
		canvas.AddComponent<FixCanvasSize>();
		var canvasDown = new GameObject("CanvasDown");
		var scalerDown = canvasDown.AddComponent<CanvasScaler>();
		canvasDown.AddComponent<FixScreenCanvasDown>();
		// Only Start is sent here; none of these objects gets Awake.
		foreach (var fitted in new[] { board, canvas, canvasDown })
			fitted.SendMessage("Start");
		Assert.Equal((size, match, matchDown), (camera.orthographicSize, scaler.matchWidthOrHeight, scalerDown.matchWidthOrHeight));
	}

	[Fact]
	public void GameCameraLogsTheScreenSize()
	{
		Screen.width = 1080;
		Screen.height = 2160;
		var gameCamera = new GameObject("GameCamera");
		gameCamera.AddComponent<GameCamera>();
		gameCamera.SendMessage("Update");
		Assert.Contains("screenHeight X screenWidth= 2160X1080", log.ToString());
	}

	[Fact]
	public void ScrollContentFitsItsImages()
	{
		var content = new GameObject("Content");
		var rect = content.AddComponent<RectTransform>();
		// The images are added to the list before Start is sent, so Start sees both heights, 300
		// and 400.
		var scroll = content.AddComponent<UIScrollContent>();
		foreach (var height in new[] { 300, 400 })
		{
			var image = new GameObject("Image");
			image.AddComponent<RectTransform>().sizeDelta = new Vector2(720, height);
			scroll.images.Add(image.AddComponent<RawImage>());
		}
		content.SendMessage("Start");
		Assert.Equal((720f, 800f), (rect.sizeDelta.x, rect.sizeDelta.y));
	}

	[Fact]
	public void ShareBragPostsTheBoardsStarsAndTheLevel()
	{
		var loader = new GameObject("LevelLoader");
		loader.AddComponent<LevelLoader>().level = 7;
		// Awake has to run first so LevelLoader.instance points at this loader, which holds level
		// 7.
		loader.SendMessage("Awake");
		FBShare.ShareBrag();
		// This share runs before the test has created a Board.
		Assert.Contains("earned 0 stars when completing level 7", log.ToString());
		new GameObject("Board").AddComponent<Board>().star = 3;
		FBShare.ShareBrag();
		Assert.Contains("earned 3 stars when completing level 7", log.ToString());
		// ShareCallback's output must be the first text in the log.
		Assert.StartsWith("ShareCallback", log.ToString());
	}

	/// <summary>
	/// A fake result, so a failed share can be given to the callback directly.
	/// </summary>
	record FailedShare(string Error, string RawResult) : IShareResult;

	[Fact]
	public void FailedShareLogsOnlyTheError()
	{
		// ShareCallback is private and static, so it is reached through reflection with a result
		// that has both an error and a raw result.
		typeof(FBShare).GetMethod("ShareCallback", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new FailedShare("share denied", "posted") });
		Assert.Contains("share denied", log.ToString());
		Assert.DoesNotContain("posted", log.ToString());
	}
}
