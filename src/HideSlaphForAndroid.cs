/*
 * Outlives scene loads until, half a second after its first frame, it asks the Android activity to
 * hide its splash, then destroys itself.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class HideSlaphForAndroid : MonoBehaviour
{
    void Awake()
    {
        DontDestroyOnLoad(this.gameObject);
    }
    void Start()
    {
        StartCoroutine(LoadSence());
    }
    IEnumerator LoadSence()
    {
        // Waits one frame before the delay starts.
        yield return 0;
        // Invoke finds OnFinish by name, so renaming that method breaks this.
        Invoke("OnFinish", 0.5f);
    }
    void OnFinish()
    {
        if (Application.platform.Equals(RuntimePlatform.Android))
        {
            using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    jo.Call("HideSplash");
                }
            }
        }
        Destroy(gameObject);
    }
}
