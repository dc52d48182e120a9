/*
 * Each frame places this object a fixed distance in front of the target camera and matches the
 * camera's rotation, turned further by an extra Euler offset.
 */
using UnityEngine;

public class CameraAligner : MonoBehaviour {

    public Camera targetCamera;

    public float distance = 10f;

    public Vector3 deltaRotation = Vector3.zero;

    void Start()
    {

    }


    void Update()
    {
        transform.position = targetCamera.transform.position + targetCamera.transform.forward * distance;
        transform.rotation = targetCamera.transform.rotation * Quaternion.Euler(deltaRotation);
    }
}
