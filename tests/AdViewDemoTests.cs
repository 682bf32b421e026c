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
		Started("Ads").SendMessage("ShowInterStitialAd", 3);
		Assert.Equal("initAd Ads\ninstl 3\n", log.ToString());
	}
}
