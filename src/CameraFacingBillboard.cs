/*
 * Each frame turns the object to face back toward the active camera, parallel to its view plane,
 * with the camera's up as its up.
 */
using UnityEngine;
using Daltalia.Cameras;
using Daltalia.DependencyInjection;

public class CameraFacingBillboard : MonoBehaviourInject
{
    [Inject]
    private readonly CameraManager cameraManager;
    void Update()
    {
        var R = cameraManager.ActiveCamera.Rotation;
        transform.LookAt(transform.position + R*Vector3.back, R*Vector3.up);
    }
}
