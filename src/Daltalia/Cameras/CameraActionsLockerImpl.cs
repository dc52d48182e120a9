using System;

namespace Daltalia.Cameras
{
  /// <summary>
  /// Camera actions are blocked from the first Activate until as many Deactivate calls.
  /// </summary>
  public class CameraActionsLockerImpl : CameraActionsLocker
  {
    private int activations;

    public event Action OnStateChanged = delegate { };

    public bool IsActionsBlocked
    {
      get { return activations > 0; }
    }

    public void Activate()
    {
      if (++activations == 1)
        OnStateChanged();
    }

    public void Deactivate()
    {
      if (activations > 0 && --activations == 0)
        OnStateChanged();
    }
  }
}
