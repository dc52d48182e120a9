// Stand-in for the SteamVR plugin: SteamVR_ControllerManager, holding the controllers' objects (its slots) as the scene sets them.
using UnityEngine;

public class SteamVR_ControllerManager : MonoBehaviour
{
    public GameObject[] objects = new GameObject[0];
}
