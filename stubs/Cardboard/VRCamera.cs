// Stand-in for the Cardboard VR rig: VRCamera, the head camera, holding the yaw its head tracking starts from; no device is read.
using UnityEngine;

public class VRCamera : MonoBehaviour
{
    public float RotationY { get; set; }
}
