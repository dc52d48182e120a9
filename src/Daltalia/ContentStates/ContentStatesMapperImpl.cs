using System;
using System.Collections.Generic;

namespace Daltalia.ContentStates
{
  public class ContentStatesMapperImpl : ContentStatesMapper
  {
    private readonly Dictionary<Guid, ContentState> states = new Dictionary<Guid, ContentState>();
    private readonly Dictionary<ContentState, Guid> guids = new Dictionary<ContentState, Guid>();

    /// <summary>
    /// Null for a Guid that no state has.
    /// </summary>
    public ContentState GuidToState(Guid guid)
    {
      ContentState state;
      states.TryGetValue(guid, out state);
      return state;
    }

    public void RegisterState(ContentState state, Guid guid)
    {
      states[guid] = state;
      guids[state] = guid;
    }

    /// <summary>
    /// A state that has no Guid yet is given a new one.
    /// </summary>
    public Guid StateToGuid(ContentState state)
    {
      Guid guid;
      if (!guids.TryGetValue(state, out guid))
        RegisterState(state, guid = Guid.NewGuid());
      return guid;
    }
  }
}
