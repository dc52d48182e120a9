/*
 * Abstract asset type whose GetSettings result UnityCamera adds to its injection context.
 */
using UnityEngine;
using Daltalia.Cameras;

public abstract class CameraSettingsHolder : ScriptableObject
{
  public abstract CameraSettings GetSettings();
}
