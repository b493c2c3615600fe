/*
 * Xunit tests that run each script through Engine frames with simulated clicks and touches, then
 * check console output, PlayerPrefs and the scene objects. Each test builds a fresh scene through
 * Scenes.
 */
using System;
using System.IO;
using GoogleMobileAds.Api;
using UnityEngine;
using Xunit;

// One class, so its tests never run in parallel over the stand-in's static state.
public class JobTests
{
	StringWriter output = new();
	string Printed => output.ToString().Trim();

	/// <summary>
	/// xUnit builds a new instance for each test, so this reset of output, prefs and platform runs
	/// before every test.
	/// </summary>
	public JobTests()
	{
		Console.SetOut(output);
		PlayerPrefs.DeleteAll();
		Application.platform = 0;
	}

	[Fact]
	public void LoadingScreenLoadsChosenLevel()
	{
		k_GameManager.levelToLoad = "desert";
		Engine.Frame(new GameObject().AddComponent<k_LoadLevel>().gameObject);
		Assert.Equal("LoadLevel desert", Printed);
	}

	[Fact]
	public void LeverFlipsOnClickAndEndingTouch()
	{
		// The click at 1150,100 lies inside the lever's inset, which runs from 1100 to 1280 across
		// and from 0 to 200 up.
		var l = Scenes.Lever();
		Engine.Click(1150, 100);
		Engine.Frame(l.gameObject);
		Assert.Same(l.texturaReverse, l.gTexture.texture);
		Application.platform = RuntimePlatform.IPhonePlayer;
		Engine.Tap(1150, 100, TouchPhase.Ended);
		Engine.Frame(l.gameObject);
		Assert.False(l.palancaReversa);
		Assert.Same(l.texturaForward, l.gTexture.texture);
	}

	[Fact]
	public void LeverIgnoresClickOutsideAndOtherPhase()
	{
		var l = Scenes.Lever();
		// 500 is left of the inset's 1100 edge, and a Began touch is expected to be ignored.
		Engine.Click(500, 100);
		Engine.Frame(l.gameObject);
		Application.platform = RuntimePlatform.Android;
		Engine.Tap(1150, 100, TouchPhase.Began);
		Engine.Frame(l.gameObject);
		Assert.False(l.palancaReversa);
	}

	[Fact]
	public void IntroShowsOnceUntilClosed()
	{
		var t = Scenes.Intro();
		Engine.Frame(t.gameObject);
		Assert.False(t.elemanlar.active);
		Assert.Equal(new Rect(130, 50, 1020, 600), t.tanitimTexture.pixelInset);
		Engine.Click(1100, 620);
		Engine.Frame(t.gameObject);
		Assert.True(t.elemanlar.active);
		// A fresh intro with prefs kept is expected to stay closed.
		t = Scenes.Intro();
		Engine.Frame(t.gameObject);
		Assert.False(t.tanitimTexture.active);
		Assert.True(t.elemanlar.active);
	}

	[Fact]
	public void IntroTapOpensFirstGame()
	{
		Application.platform = RuntimePlatform.Android;
		var t = Scenes.Intro();
		// The Ended touch is expected to leave the intro showing; only the two Began taps lead to
		// the link and a stored value of 2.
		Engine.Tap(640, 360, TouchPhase.Ended);
		Engine.Frame(t.gameObject);
		Assert.True(t.tanitimTexture.active);
		Engine.Tap(640, 360, TouchPhase.Began);
		Engine.Frame(t.gameObject);
		Engine.Tap(640, 360, TouchPhase.Began);
		Engine.Frame(t.gameObject);
		Assert.Equal("OpenURL market://details?id=com.example.gameone", Printed);
		Assert.Equal(2, PlayerPrefs.GetInt("tnttxxt"));
	}

	[Fact]
	public void TruckTapOpensSecondGame()
	{
		var z = Scenes.Truck();
		Application.platform = RuntimePlatform.Android;
		// x 300 is past the truck inset's 200 width, so nothing should print.
		Engine.Tap(300, 50, TouchPhase.Began);
		Engine.Frame(z.gameObject);
		Assert.Equal("", Printed);
		Engine.Tap(50, 50, TouchPhase.Began);
		Engine.Frame(z.gameObject);
		Assert.Equal("OpenURL market://details?id=com.example.gametwo", Printed);
	}

	[Fact]
	public void AdShowsAfterCountedCrash()
	{
		PlayerPrefs.SetInt("carpma", 3);
		Engine.Frame(Scenes.Ads());
		Assert.Equal("Ad shown", Printed);
	}

	[Fact]
	public void NoAdOnOtherCounts()
	{
		Engine.Frame(Scenes.Ads());
		PlayerPrefs.SetInt("carpma", 2);
		Engine.Frame(Scenes.Ads());
		Assert.Equal("", Printed);
	}

	[Fact]
	public void AdWaitsUntilLoaded()
	{
		PlayerPrefs.SetInt("carpma", 1);
		var g = new GameObject();
		g.AddComponent<a_reklamgoster>();
		// The ad is assigned without LoadAd, so two frames are expected to show nothing until it
		// loads.
		a_reklamiste.reklamObjesi = new InterstitialAd("");
		Engine.Frame(g);
		Engine.Frame(g);
		Assert.Equal("", Printed);
		a_reklamiste.reklamObjesi.LoadAd(new AdRequest.Builder().Build());
		Engine.Frame(g);
		Assert.Equal("Ad shown", Printed);
	}
}
