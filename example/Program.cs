// The example plays the Unity player's part: it builds each scene from the scripts, runs frames with clicks and touches, and prints what a player sees.
using System;
using UnityEngine;

// The level name is static, so it must be set before the loading object's first frame.
k_GameManager.levelToLoad = "level1";
Engine.Frame(new GameObject().AddComponent<k_LoadLevel>().gameObject);

var lever = Scenes.Lever();
Engine.Click(1150, 100);
Engine.Frame(lever.gameObject);
Console.WriteLine("Lever clicked, reverse: " + lever.palancaReversa);
// Then an ending touch over the same point is sent, with a phone platform set.
Application.platform = RuntimePlatform.Android;
Engine.Tap(1150, 100, TouchPhase.Ended);
Engine.Frame(lever.gameObject);
Console.WriteLine("Lever touched, reverse: " + lever.palancaReversa);

// Zero is WindowsPlayer, the first enum value, so later scenes no longer see a phone platform.
Application.platform = 0;
var intro = Scenes.Intro();
Engine.Frame(intro.gameObject);
Console.WriteLine($"Intro: {intro.tanitimTexture.active}, width {intro.tanitimTexture.pixelInset.width}; elements: {intro.elemanlar.active}");
Engine.Click(1100, 620);
Engine.Frame(intro.gameObject);
Console.WriteLine($"Closed. Intro: {intro.tanitimTexture.active}; elements: {intro.elemanlar.active}");

// Prefs are cleared so this new intro does not find the state that the closed intro above left in
// PlayerPrefs.
PlayerPrefs.DeleteAll();
Application.platform = RuntimePlatform.Android;
// Frame clears touches afterwards, so each tap reaches only the scene framed right after it.
Engine.Tap(640, 360, TouchPhase.Began);
Engine.Frame(Scenes.Intro().gameObject);
Engine.Tap(50, 50, TouchPhase.Began);
Engine.Frame(Scenes.Truck().gameObject);

PlayerPrefs.SetInt("carpma", 1);
Engine.Frame(Scenes.Ads());

public static class Scenes
{
	static GUITexture Texture(float x, float y, float w, float h) { var t = new GameObject().AddComponent<GUITexture>(); t.pixelInset = new(x, y, w, h); return t; }
	public static k_PalancaCambios Lever()
	{
		var l = Texture(1100, 0, 180, 200).gameObject.AddComponent<k_PalancaCambios>();
		// gTexture is the object's own GUITexture, and the chained assignment makes texturaForward
		// the very instance shown first, which the tests compare by reference.
		l.gTexture = l.guiTexture;
		l.gTexture.texture = l.texturaForward = new();
		l.texturaReverse = new();
		return l;
	}
	public static tanitim Intro()
	{
		var t = new GameObject().AddComponent<tanitim>();
		t.tanitimTexture = Texture(0, 0, 0, 0);
		t.dokunTexture = Texture(0, 0, 0, 0);
		t.elemanlar = new();
		return t;
	}
	public static z_kamyonindir Truck() => Texture(0, 0, 200, 100).gameObject.AddComponent<z_kamyonindir>();
	public static GameObject Ads()
	{
		var g = new GameObject();
		g.AddComponent<a_reklamiste>();
		g.AddComponent<a_reklamgoster>();
		return g;
	}
}
