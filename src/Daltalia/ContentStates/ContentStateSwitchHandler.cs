using Daltalia.DependencyInjection;
using UnityEngine;

namespace Daltalia.ContentStates
{
  /// <summary>
  /// Holds the stored data of a content state switcher. While enabled, each change of the
  /// switcher's active state is sent to the object's components as the message
  /// OnStateChanged(int).
  /// </summary>
  public class ContentStateSwitchHandler : MonoBehaviourInject
  {
    [Inject]
    private readonly ContentStatesSerializer contentStatesSerializer;

    [HideInInspector]
    public string storedData;

    private ContentStateSwitcher switcher;

    public string GetStoredData()
    {
      return storedData;
    }

    protected override void Awake()
    {
      base.Awake();
      switcher = contentStatesSerializer.LoadContentStateSwitcher(storedData);
    }

    private void OnEnable()
    {
      switcher.OnStateChanged += StateChanged;
    }

    private void OnDisable()
    {
      switcher.OnStateChanged -= StateChanged;
    }

    private void StateChanged(int state)
    {
      SendMessage("OnStateChanged", state);
    }
  }
}
