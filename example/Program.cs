/*
 * Builds a scene from the arguments (screen width, screen height, the board's star count or "-",
 * the level, then image heights), runs one Awake, Start and Update pass over it, and prints the
 * camera size, both canvas match values and the content size before calling ShareBrag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

var scene = new List<GameObject>();
// Every object made here also goes into the local scene list, which is the only list the message
// loop below walks.
GameObject Create(string name)
{
	var created = new GameObject(name);
	scene.Add(created);
	return created;
}

Screen.width = int.Parse(args[0]);
Screen.height = int.Parse(args[1]);
// With "-" no Board object is created at all.
if (args[2] != "-")
	Create("Board").AddComponent<Board>().star = int.Parse(args[2]);
Create("LevelLoader").AddComponent<LevelLoader>().level = int.Parse(args[3]);
var board = Create("BoardCamera");
board.AddComponent<FixBoardMainCamera>();
var child = Create("Main Camera");
var camera = child.AddComponent<Camera>();
child.transform.SetParent(board.transform);
var canvas = Create("Canvas");
var scaler = canvas.AddComponent<CanvasScaler>();
canvas.AddComponent<FixCanvasSize>();
var canvasDown = Create("CanvasDown");
var scalerDown = canvasDown.AddComponent<CanvasScaler>();
canvasDown.AddComponent<FixScreenCanvasDown>();
var content = Create("Content");
var rect = content.AddComponent<RectTransform>();
var scroll = content.AddComponent<UIScrollContent>();
foreach (var height in args.Skip(4))
{
	var image = Create("Image");
	image.AddComponent<RectTransform>().sizeDelta = new Vector2(720, int.Parse(height));
	scroll.images.Add(image.AddComponent<RawImage>());
}
Create("GameCamera").AddComponent<GameCamera>();

// Each message reaches every object before the next message starts, so all Awake calls, such as
// LevelLoader setting its instance, finish before any Start.
foreach (var message in new[] { "Awake", "Start", "Update" })
	scene.ForEach(gameObject => gameObject.SendMessage(message));
Console.WriteLine($"camera {camera.orthographicSize}, canvases {scaler.matchWidthOrHeight} and {scalerDown.matchWidthOrHeight}, content {rect.sizeDelta.x} by {rect.sizeDelta.y}");
FBShare.ShareBrag();
