/*
 * Declares generic loading and saving of action event bindings grouped by name. Each method is
 * constrained to ActionEventBinding subtypes, and Load has a form with a group name and one
 * without.
 */
using System.Collections.Generic;

namespace Daltalia.Input.Actions {
    public interface ActionsBindingsSerializer {
        IEnumerable<string> GetGroupNames<T>() where T : ActionEventBinding;
        List<T> Load<T>() where T : ActionEventBinding;
        List<T> Load<T>(string groupName) where T : ActionEventBinding;
        void Save<T>(List<T> bindings, string groupName) where T : ActionEventBinding;
    }
}
