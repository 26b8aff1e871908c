// The start: plays the game's part on an Android phone.
using UnityEngine;

static class Game
{
	static void Main()
	{
		// isRewardLoaded reaches Java only on Android, so this comes before any Module call.
		Application.platform = RuntimePlatform.Android;
		Module.InitAndroidCustomAPI();
		AndroidCustomAPI.instance.OnTestCall("test call from Android");
		Module.isAdShowFailed();
		Module.isAdShowWin();
		Module.HideBanner();
		new Module().isShowNo();
		Debug.Log("isRewardLoaded: " + Module.isRewardLoaded("revive"));
		Debug.Log("isAdtext: " + Module.isAdtext());
		Debug.Log("isShowReturn: " + Module.isShowReturn());
	}
}
