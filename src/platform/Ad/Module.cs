/*
 * Mostly static helpers that call Java ad and game methods through JNI and keep PlayerPrefs flags
 * that decide when ads should show.
 */
using System;
using UnityEngine;

internal class Module
{

	public static void isAdShowFailed()
	{
		new AndroidJavaObject("com.garveno.quta.business.AdBusiness").CallStatic("showIAd");
		
	}
	
	
	
	
	public static void InitAndroidCustomAPI()
    {
        // The added component's Awake makes it the shared instance and renames the object to its
        // type name.
        GameObject obj = new GameObject("AndroidCustomAPI");
        obj.AddComponent<AndroidCustomAPI>();
        GameObject.DontDestroyOnLoad(obj);
    }
	
	public static void isAdShowWin()
	{
		new AndroidJavaObject("com.garveno.quta.business.AdBusiness").CallStatic("showBAd");
		
	}
	
	/// <summary>
	/// Flips the stored GameAd.text flag on each call: 0 becomes 1 and returns false, while any
	/// other value becomes 0 and returns true.
	/// </summary>
	public static bool isAdtext()
	{		
		Debug.Log("qq  "+Convert.ToString(PlayerPrefs.GetInt("GameAd.text",0)));
		if(PlayerPrefs.GetInt("GameAd.text",0)==0)
		{
			Debug.Log("qq  balabala");
			PlayerPrefs.SetInt("GameAd.text",1);
			return false;
		}
		else
		{
			Debug.Log("qq  bilibili");
			PlayerPrefs.SetInt("GameAd.text",0);
			return true;
		}
	}
	
	public static void HideBanner()
	{
		new AndroidJavaObject("com.garveno.quta.GameGlobal").CallStatic("onHideBanner");//我们自己的游戏对应的java类
	}

	//视频广告是否准备好
	public static bool isRewardLoaded(string tag) {
		Debug.Log("qq  isAvailable");
		// Outside Android there is no Java layer, so no video counts as ready.
		if (Application.platform != RuntimePlatform.Android)
		{
			return false;
		}
		else
		{
			AndroidJNIHelper.debug = false;
			bool isVideoReady;
			using (AndroidJavaClass jc = new AndroidJavaClass("com.garveno.quta.business.AdBusiness"))
			{
				isVideoReady = jc.CallStatic<bool>("isVideoReady",tag);
			}
			return isVideoReady;
		}
	}
	
	
	public static bool isShowReturn()
	{
		// With Should_1 above zero, calls alternate false then true, and each true spends one
		// count.
		if(PlayerPrefs.GetInt("GameAd.Should_1",0)>0&&PlayerPrefs.GetInt("GameAd.Should_2",0)==1)
		{
			Debug.Log("balabala");
			PlayerPrefs.SetInt("GameAd.Should_1",PlayerPrefs.GetInt("GameAd.Should_1")-1);
			PlayerPrefs.SetInt("GameAd.Should_2",0);
			return true;
		}
		else
		{
			Debug.Log("bilibili");
			PlayerPrefs.SetInt("GameAd.Should_2",1);
			return false;
		}
		
	}
	public void isShowNo()
	{
		new AndroidJavaObject("com.garveno.quta.GameGlobal").CallStatic("showNoPay");//我们自己的游戏对应的java类
	}

}
