/*
 * Wipes all saved PlayerPrefs data whenever this component's object wakes.
 */
using UnityEngine;

public class CleanData : MonoBehaviour
{
    private void Awake()
    {
        PlayerPrefs.DeleteAll();
    }
}
