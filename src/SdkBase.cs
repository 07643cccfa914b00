/*
 * Default ad, event, payment and login hooks that only write a debug log; SDK_Manager uses this
 * class off Android, and SdkForAndroid overrides every method to forward the call to the Android
 * activity.
 */
using UnityEngine;

public class SdkBase  {

    /// <summary>
    /// Needs no setup, so SDK_Manager can create it on any platform without native calls.
    /// </summary>
    public SdkBase() { }

    /// <summary>
    /// 显示Banner广告
    /// </summary>
    public virtual void showBannerStatic()
    {
        Debug.Log("norroro SdkBase showBannerStatic()");
    }

    /// <summary>
    /// 显示插屏
    /// </summary>
    public virtual void showInsertStatic()
    {
        Debug.Log("norroro SdkBase showInsertStatic()");
    }

    /// <summary>
    /// 显示原生广告
    /// </summary>
    public virtual void showNativeStatic()
    {
        Debug.Log("norroro SdkBase showNativeStatic()");
    }

    /// <summary>
    /// 显示原生大厅广告
    /// </summary>
    public virtual void showNativeHallStatic()
    {
        Debug.Log("norroro SdkBase showNativeHallStatic()");
    }

    /// <summary>
    /// 关闭Banner广告
    /// </summary>
    public virtual void closeBannerStatic()
    {
        Debug.Log("norroro SdkBase closeBannerStatic()");
    }

    /// <summary>
    /// 退出游戏，调用广告弹窗
    /// </summary>
    public virtual void onPressBack()
    {
        Debug.Log("norroro SdkBase onPressBack()");
    }

    /// <summary>
    /// 获取模块开关，模块开关控制游戏界面中的原生广告显示开关
    /// </summary>
    public virtual void getModuleFlag()
    {
        Debug.Log("norroro SdkBase getModuleFlag()");
    }
    
    /// <summary>
    /// Unlike the other hooks, this log line lacks the norroro prefix, so filtering logs by that
    /// tag misses it.
    /// </summary>
    public virtual void sendEvent(string eventMsg)
    {
        Debug.Log("SdkBase sendEvent()");
    }

    /// <summary>
    /// All arguments are ignored here; only the Android subclass passes them on.
    /// </summary>
    public virtual void payPlatform(string orderID, string pName, string param, int money, int flag)
    {
        Debug.Log("norroro SdkBase payPlatform()");
    }

    public virtual void login()
    {
        Debug.Log("norroro SdkBase login()");
    }
}
