using System;
using System.Collections.Generic;
using System.Linq;
using Daltalia.DependencyInjection;
using Daltalia.Misc;

namespace Daltalia.ContentStates
{
  /// <summary>
  /// States are stored as JSON, each with its Guid, its name and, for a combo state, its
  /// substates' Guids. A stored state that is not loaded yet is created in the manager, so every
  /// switcher and array that names it shares one state. The manager is kept in
  /// ($persistent)/ContentStates.json.
  /// </summary>
  public class ContentStatesSerializerImpl : ContentStatesSerializer
  {
    private const string ManagerFile = "($persistent)/ContentStates.json";

    public class StoredState
    {
      public Guid guid;
      public string name;
      public Guid[] substates;
    }

    [Inject]
    private readonly ContentStatesManager manager;

    [Inject]
    private readonly ContentStatesMapper mapper;

    [Inject]
    private readonly Func<ContentStateSwitcher> switcherFactory;

    public ContentStateSwitcher LoadContentStateSwitcher(string data)
    {
      var switcher = switcherFactory();
      foreach (var state in LoadStatesArray(data))
        switcher.AddState(state);
      return switcher;
    }

    public void LoadContentStatesManager()
    {
      Load(JsonSerialization.LoadOrCreate<List<StoredState>>(ManagerFile));
    }

    /// <summary>
    /// Empty data holds no state.
    /// </summary>
    public IEnumerable<ContentState> LoadStatesArray(string data)
    {
      return Load(Json.Deserialize<List<StoredState>>(data) ?? new List<StoredState>());
    }

    /// <summary>
    /// The states first, then the combo states, which name them.
    /// </summary>
    public void SaveContentStatesManager()
    {
      JsonSerialization.SaveData(Store(manager.States.Concat(manager.ComboStates.Cast<ContentState>())), ManagerFile);
    }

    public string SaveStatesArray(IEnumerable<ContentState> array)
    {
      return Json.Serialize(Store(array), false);
    }

    private List<StoredState> Store(IEnumerable<ContentState> states)
    {
      return states.Select(state => new StoredState
      {
        guid = mapper.StateToGuid(state),
        name = state.Name,
        substates = state is ContentComboState ? state.Substates.Select(mapper.StateToGuid).ToArray() : null
      }).ToList();
    }

    private List<ContentState> Load(List<StoredState> stored)
    {
      return stored.Select(LoadState).ToList();
    }

    private ContentState LoadState(StoredState stored)
    {
      var state = mapper.GuidToState(stored.guid);
      if (state != null)
        return state;
      if (stored.substates == null)
        state = manager.CreateState(stored.name);
      else
      {
        state = manager.CreateComboState();
        foreach (var guid in stored.substates)
          state.AddSubstate(mapper.GuidToState(guid));
      }
      mapper.RegisterState(state, stored.guid);
      return state;
    }
  }
}
