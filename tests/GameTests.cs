using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The engine stand-in is shared state: one test at a time, each from a new start.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests
{
    public GameTests()
    {
        // Clears scene, pending starts, routines, invokes, clock, prefs and recorded calls, and
        // puts the platform back to Android, so nothing from an earlier test reaches this one's
        // asserts.
        Player.Reset();
    }

    private static SDK_Manager StartManager()
    {
        // AddComponent runs Awake at once; Start waits for the next Player.Frame.
        return new GameObject("SDK_Manager").AddComponent<SDK_Manager>();
    }

    [Fact]
    public void SceneLoadKeepsOneManagerAsInstance()
    {
        var first = StartManager();
        // One frame runs the first manager's Start before the load, which drops every object not
        // marked kept.
        Player.Frame(0.25f);
        SceneManager.LoadScene("Game");
        StartManager();

        // Only the first manager may remain: the second, built after the load, must be gone.
        Assert.Equal(new[] { first }, Object.FindObjectsOfType<SDK_Manager>());
        Assert.Same(first, SDK_Manager.instance);
    }

    [Fact]
    public void AdBackFlagAndLoginCallsReachTheActivity()
    {
        var manager = StartManager();
        manager.ShowBanner();
        manager.ShowInsert();
        manager.ShowNative();
        manager.ShowNativeHall();
        manager.CloseBanner();
        manager.OnPressBack();
        manager.GetModuleFlag();
        manager.Login();

        Assert.Equal(new[]
        {
            "currentActivity.showBannerStatic()", "currentActivity.showInsertStatic()",
            "currentActivity.showNativeStatic()", "currentActivity.showNativeHallStatic()",
            "currentActivity.closeBannerStatic()", "currentActivity.onPressBack()",
            "currentActivity.getModuleFlag()", "currentActivity.login()",
        }, AndroidJavaObject.calls);
    }

    [Fact]
    public void EventAndPaymentReachTheActivityWithTheirArguments()
    {
        var manager = StartManager();
        manager.SendEvent("level_2_clear");
        manager.PayPlatform("order-7", "gems", "bundle", 600, 1);

        Assert.Equal(new[]
        {
            "currentActivity.sendEvent(level_2_clear)", "currentActivity.payPlatform(order-7, gems, bundle, 600, 1)",
        }, AndroidJavaObject.calls);
    }

    [Fact]
    public void OffAndroidCallsOnlyLogAndTheSplashStillGoes()
    {
        // Set before any component is built, since the constructor's reset made it Android.
        Application.platform = RuntimePlatform.LinuxEditor;
        var manager = StartManager();
        new GameObject("HideSlaphForAndroid").AddComponent<HideSlaphForAndroid>();
        manager.ShowBanner();
        manager.Login();
        for (int frame = 0; frame < 4; frame++)
        {
            Player.Frame(0.25f);
        }

        Assert.Empty(AndroidJavaObject.calls);
        Assert.Empty(Object.FindObjectsOfType<HideSlaphForAndroid>());
    }

    [Fact]
    public void VideoButtonFlagIsKept()
    {
        StartManager().IsShowADButton("0");

        Assert.Equal("0", KeyWord.instance.isShowOrNot);
    }

    [Fact]
    public void SplashHidesAfterFirstFrameAndHalfASecond()
    {
        new GameObject("HideSlaphForAndroid").AddComponent<HideSlaphForAndroid>();
        // Three frames of 0.25 bring the clock to 0.75 with no call yet; the fourth, at 1.0, must
        // hide the splash and remove the component.
        for (int frame = 0; frame < 3; frame++)
        {
            Player.Frame(0.25f);
        }
        Assert.Empty(AndroidJavaObject.calls);

        Player.Frame(0.25f);
        Assert.Equal(new[] { "currentActivity.HideSplash()" }, AndroidJavaObject.calls);
        Assert.Empty(Object.FindObjectsOfType<HideSlaphForAndroid>());
    }

    [Fact]
    public void CleanDataWipesPrefsOnWaking()
    {
        // No frame runs, so the wipe must come from Awake inside AddComponent.
        PlayerPrefs.SetString("level", "3");
        new GameObject("CleanData").AddComponent<CleanData>();

        Assert.False(PlayerPrefs.HasKey("level"));
    }
}
