// Tests of the ad module's jobs; Java calls are read from the log.
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class ModuleTests
{
	/// <summary>
	/// The constructor points the console here, so the stub's Debug.Log and logged Java calls
	/// become text that the asserts search.
	/// </summary>
	StringWriter log = new StringWriter();

	public ModuleTests() { Console.SetOut(log); }

	[Fact]
	public void BridgeTakesTestCall()
	{
		Module.InitAndroidCustomAPI();
		Assert.Equal("AndroidCustomAPI", AndroidCustomAPI.instance.gameObject.name);
		AndroidCustomAPI.instance.OnTestCall("ping");
		Assert.Contains("ping", log.ToString());
	}

	[Theory]
	[InlineData("isAdShowFailed", "AdBusiness.showIAd()")]
	[InlineData("isAdShowWin", "AdBusiness.showBAd()")]
	[InlineData("HideBanner", "GameGlobal.onHideBanner()")]
	[InlineData("isShowNo", "GameGlobal.showNoPay()")]
	public void AdCallReachesJava(string method, string javaCall)
	{
		// Each case invokes the named public method by reflection on a new Module; for a static
		// method the instance argument is ignored.
		typeof(Module).GetMethod(method).Invoke(new Module(), null);
		Assert.Contains(javaCall, log.ToString());
	}

	[Fact]
	public void RewardAsksJavaOnlyOnAndroid()
	{
		Application.platform = RuntimePlatform.LinuxPlayer;
		Assert.False(Module.isRewardLoaded("revive"));
		Assert.DoesNotContain("isVideoReady", log.ToString());
		Application.platform = RuntimePlatform.Android;
		// The stub's generic CallStatic returns default, so even on Android the result stays
		// false.
		Assert.False(Module.isRewardLoaded("revive"));
		Assert.Contains("AdBusiness.isVideoReady(revive)", log.ToString());
	}

	[Fact]
	public void AdtextAlternates()
	{
		// The stub's PlayerPrefs is one static dictionary shared by every test, so each test seeds
		// its keys first.
		PlayerPrefs.SetInt("GameAd.text", 0);
		Assert.False(Module.isAdtext());
		Assert.True(Module.isAdtext());
		Assert.False(Module.isAdtext());
	}

	[Fact]
	public void ShowReturnCountsDown()
	{
		// With these seeds, the expected results are false, true, then false twice.
		PlayerPrefs.SetInt("GameAd.Should_1", 1);
		PlayerPrefs.SetInt("GameAd.Should_2", 0);
		Assert.False(Module.isShowReturn());
		Assert.True(Module.isShowReturn());
		Assert.False(Module.isShowReturn());
		Assert.False(Module.isShowReturn());
	}
}
