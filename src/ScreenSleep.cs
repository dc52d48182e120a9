/*
 * On start, turns off the device's screen sleep timeout for the whole application, not only for
 * this object.
 */
using UnityEngine;

public class ScreenSleep : MonoBehaviour
{
    void Start()
    {
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
    }
}
