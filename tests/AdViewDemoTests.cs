/*
 * Drives the ad script through the stubs and compares the exact console log, where Debug.Log and
 * each SDK stub call write.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class AdViewDemoTests
{
	StringWriter log = new StringWriter();

	public AdViewDemoTests()
	{
		Console.SetOut(log);
		// Clearing the static instance keeps a copy left by an earlier test from counting as the
		// kept one.
		AdViewDemo.instance = null;
	}

	GameObject Started(string name)
	{
		GameObject ad = new GameObject(name);
		ad.AddComponent<AdViewDemo>();
		ad.SendMessage("Start");
		return ad;
	}

	[Fact]
	public void StartInitialisesTheSdkWithTheObjectsName()
	{
		Started("Ads");
		Assert.Equal("initAd Ads\n", log.ToString());
	}

	[Fact]
	public void ShowInterStitialAdOfATypeAsksForThatType()
	{
		// Passing an int makes the stub look up a ShowInterStitialAd overload that takes an int.
		Started("Ads").SendMessage("ShowInterStitialAd", 3);
		Assert.Equal("initAd Ads\ninstl 3\n", log.ToString());
	}

	[Theory]
	[InlineData("FzInertADResult", "ShowInterStitialAd", "inert", "instl")]
	[InlineData("FzVideoADResult", "ShowRewardedVideo", "video", "video")]
	[InlineData("FzBannerADResult", "ShowBannerAd", "banner", "banner")]
	public void ACallbackCodeLetsItsShowThrough(string callback, string show, string word, string call)
	{
		// Expected: the first show makes no SDK call, result 2 logs a failure, the next show
		// reaches the SDK, and result 1 logs its state.
		GameObject ad = Started("Ads");
		ad.SendMessage(show);
		ad.SendMessage(callback, "{\"result\":2}");
		ad.SendMessage(show);
		ad.SendMessage(callback, "{\"result\":1,\"state\":\"shown\"}");
		Assert.Equal($"initAd Ads\nshow {word} fail\n{call} Ads\nshow {word} :shown\n", log.ToString());
	}

	[Fact]
	public void ASecondCopyIsDestroyedAndInitialisesNothing()
	{
		GameObject first = new GameObject("First");
		AdViewDemo kept = first.AddComponent<AdViewDemo>();
		GameObject second = new GameObject("Second");
		second.AddComponent<AdViewDemo>();
		first.SendMessage("Start");
		second.SendMessage("Start");
		Assert.Equal("initAd First\n", log.ToString());
		Assert.Same(kept, AdViewDemo.instance);
	}
}
