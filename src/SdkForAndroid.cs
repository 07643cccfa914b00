/*
 * Android version of the SDK hooks: it fetches the current Unity activity once at construction and
 * forwards each call, with its arguments, to a Java method of the same name on that activity.
 * SDK_Manager creates it only when running on Android. A failing Java call is logged as a warning
 * instead of being thrown to the caller.
 */
using UnityEngine;

public class SdkForAndroid : SdkBase
{
	private AndroidJavaClass jc;
	private AndroidJavaObject jo;

    public SdkForAndroid() {
		// Both references are fetched only here, so every later call goes to the activity that was
		// current when this object was built.
		jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
	}

	private void Call(string funcName, params object[] args)
    {
		try 
		{
			// With no activity, every forwarded call does nothing.
			if(jo != null)
			{
				jo.Call(funcName, args);
			}
		}
		catch (System.Exception ex) 
		{
			// Catching here keeps a missing or failing Java method from stopping the game; only
			// the message is kept.
			Debug.LogWarning(ex.Message);
		}

	}

    public override void showBannerStatic()
    {
        Debug.Log("norroro SdkForAndroid showBannerStatic()");
        Call("showBannerStatic");
    }

    public override void showInsertStatic()
    {
        Debug.Log("norroro SdkForAndroid showInsertStatic()");
        Call("showInsertStatic");
    }

    public override void showNativeStatic()
    {
        Debug.Log("norroro SdkForAndroid showNativeStatic()");
        Call("showNativeStatic");
    }

    public override void showNativeHallStatic()
    {
        Debug.Log("norroro SdkForAndroid showNativeHallStatic()");
        Call("showNativeHallStatic");
    }

    public override void closeBannerStatic()
    {
        Debug.Log("norroro SdkForAndroid closeBannerStatic()");
        Call("closeBannerStatic");
    }

    public override void onPressBack()
    {
        Debug.Log("norroro SdkForAndroid onPressBack()");
        Call("onPressBack");
    }

    public override void getModuleFlag()
    {
        Debug.Log("norroro SdkForAndroid getModuleFlag()");
        Call("getModuleFlag");
    }

    public override void sendEvent(string eventMsg)
    {
        Debug.Log("norroro SdkForAndroid sendEvent()");
        Call("sendEvent", eventMsg);
    }

    public override void payPlatform(string orderID, string pName, string param, int money, int flag)
    {
		Debug.Log("norroro SdkForAndroid payPlatform()");
    	// Arguments are passed in this order, so the Java payPlatform must accept three strings
    	// followed by two ints.
    	Call("payPlatform", orderID, pName, param, money, flag);
    }

    public override void login()
    {
        Debug.Log("norroro SdkForAndroid login()");
        Call("login");
    }
}
