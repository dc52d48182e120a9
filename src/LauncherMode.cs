using UnityEngine;

/// <summary>
/// Whether the app runs as the launcher of 3D projects. The start scene of the launcher's build holds
/// this component with IsLauncherMode on; Instance is the one that woke last.
/// </summary>
public class LauncherMode : MonoBehaviour
{
    public bool IsLauncherMode;

    private static LauncherMode instance;

    public static LauncherMode Instance
    {
        get { return instance; }
    }

    private void Awake()
    {
        instance = this;
    }
}
