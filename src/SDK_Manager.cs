using UnityEngine;

public class SDK_Manager : MonoBehaviour
{
    private static SDK_Manager _instance;

    public static SDK_Manager instance
    {
        get
        {
            return _instance;
        }
        set
        {
            _instance = value;
        }
    }  

    private SdkBase sdk;

    /// <summary>
    /// Keeps the first instance FindObjectsOfType returns and destroys the rest, then makes the
    /// kept one _instance, so callers should not hold an older reference across scene loads.
    /// </summary>
    private void Awake()
    {
        //DontDestroyOnLoad
        DontDestroyOnLoad(this.gameObject);
        //Filter Repeat
        var objs = FindObjectsOfType<SDK_Manager>();
        // With one object in the scene the loop is skipped and this instance is kept.
        if (objs.Length > 1)
        {
            for(int i = 1;i<objs.Length;i++)
            {
                Destroy(objs[i].gameObject);
            }
        }
        _instance = objs[0];
        sdk = Application.platform.Equals(RuntimePlatform.Android) ? new SdkForAndroid() : new SdkBase();
        // Runs a busy loop of up to 100000 iterations during Awake, delaying startup by a random
        // amount.
        ConfuseCode();
    }

    /// <summary>
    /// 显示Banner广告
    /// </summary>
    public void ShowBanner()
    {
        sdk.showBannerStatic();
    }

    /// <summary>
    /// 显示插屏
    /// </summary>
    public void ShowInsert()
    {
        sdk.showInsertStatic();
    }

    /// <summary>
    /// 显示原生广告
    /// </summary>
    public void ShowNative()
    {
        sdk.showNativeStatic();
    }

    /// <summary>
    /// 显示原生列表广告
    /// </summary>
    public void ShowNativeHall()
    {
        sdk.showNativeHallStatic();
    }

    /// <summary>
    /// 关闭Banner广告
    /// </summary>
    public void CloseBanner()
    {
        sdk.closeBannerStatic();
    }

    /// <summary>
    /// 返回键监听
    /// </summary>
    public void OnPressBack()
    {
        sdk.onPressBack();
    }

    /// <summary>
    /// 获取模块开关
    /// </summary>
    public void GetModuleFlag()
    {
        sdk.getModuleFlag();
    }

    /// <summary>
    /// 发送自定义事件
    /// </summary>
    public void SendEvent(string eventMsg)
    {
        sdk.sendEvent(eventMsg);
    }
    /// <summary>
    /// 支付
    /// </summary>
    public void PayPlatform(string orderID, string pName, string param, int money, int flag)
    {
        sdk.payPlatform(orderID, pName, param, money, flag);
    }
    /// <summary>
    /// 登录
    /// </summary>
    public void Login()
    {
        sdk.login();
    }


    /// <summary>
    /// 视频按钮显示或者不显示
    /// </summary>
    public void IsShowADButton(string isOrNot = "1")
    {
        Debug.Log("norroro isOrNot == "+ isOrNot);   
        KeyWord.instance.isShowOrNot = isOrNot;
    }



























    /// <summary>
    /// 代码混淆
    /// </summary>
    public void ConfuseCode()
    {
        // Random.Range with ints excludes the upper bound, so a is 10 to 99999; sum is a*(a-1)/2,
        // e.g. a=10 gives 45, and the largest a needs a long.
        int a = Random.Range(10, 100000);
        long sum = 0;
        for (int i = 1; i < a; i++)
        {
            sum += i;
        }
        Debug.Log(sum);
    }
}
