/*
 * Declares the contracts for content states. States are named, can nest substates and carry Active
 * and Default flags. A switcher exposes the index of one active state among its states. A manager
 * creates and removes states and combo states. A mapper links states and Guids in both directions,
 * and a serializer turns state lists and switchers into strings and reads them back.
 */
using System;
using System.Collections.Generic;

namespace Daltalia.ContentStates {
    public interface ContentState {
        event Action<ContentState> OnActiveChanged;
        bool Active { get; set; }
        bool Default { get; set; }
        string Name { get; set; }
        IEnumerable<ContentState> Substates { get; }

        void AddSubstate(ContentState state);
        /// <summary>
        /// One AddSubstate overload attaches an existing state; the other takes only a name and
        /// returns a ContentState.
        /// </summary>
        ContentState AddSubstate(string name);
        void Clear();
        int ComparePriority(ContentState state);
        void Remove(ContentState state);
    }

    public interface ContentStateSwitcher {
        /// <summary>
        /// OnStateChanged carries an int, which matches the int ActiveState rather than a
        /// ContentState reference.
        /// </summary>
        event Action<int> OnStateChanged;
        int ActiveState { get; }
        IEnumerable<ContentState> States { get; }

        void AddState(ContentState state);
        void Clear();
        void RemoveState(ContentState state);
    }

    public interface ContentStatesManager {
        IEnumerable<ContentComboState> ComboStates { get; }
        IEnumerable<ContentState> States { get; }

        void Clear();
        ContentComboState CreateComboState();
        ContentState CreateState(string name);
        void Remove(ContentState state);
    }

    public interface ContentStatesMapper {
        /// <summary>
        /// GuidToState and StateToGuid form a two-way lookup over the pairs given to RegisterState.
        /// </summary>
        ContentState GuidToState(Guid guid);
        void RegisterState(ContentState state, Guid guid);
        Guid StateToGuid(ContentState state);
    }

    public interface ContentStatesSerializer {
        ContentStateSwitcher LoadContentStateSwitcher(string data);
        void LoadContentStatesManager();
        IEnumerable<ContentState> LoadStatesArray(string data);
        void SaveContentStatesManager();
        string SaveStatesArray(IEnumerable<ContentState> array);
    }
}
