/*
 * Keeps this object across scene loads and sets up iOS haptics at startup.
 */
using UnityEngine;
using MoreMountains.NiceVibrations;

public class EnableVibration : MonoBehaviour
{
    private void Start()
    {

        Object.DontDestroyOnLoad(this);

        MMVibrationManager.iOSInitializeHaptics();
    }
}
