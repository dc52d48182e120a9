/*
 * Relays the engine's per-frame, application and scene messages to callbacks from code that is not
 * a component. Each register or unregister method adds to or removes from one list or multicast
 * event, and the matching engine message invokes it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Daltalia.DependencyInjection
{
    /// <summary>
    /// The hidden engine component that gives UpdateManager and ApplicationEvents to code that is not
    /// itself a component. Update runs on a copy of its callbacks, as a callback may remove itself.
    /// </summary>
    public class UpdateManagerBehaviour : MonoBehaviour, UpdateManager, ApplicationEvents
    {
        /// <summary>
        /// Update callbacks run in the order they were added; an action added twice runs twice per
        /// frame, and UpdateRemove drops only its first occurrence.
        /// </summary>
        private readonly List<Action> updates = new List<Action>();
        /// <summary>
        /// Each event starts with an empty delegate, so invoking it with no handlers never meets
        /// null, and removing a handler that was never added leaves it unchanged.
        /// </summary>
        private event Action<bool> pauseHandlers = delegate { };
        private event Action<bool> focusHandlers = delegate { };
        private event Action quitHandlers = delegate { };
        private event Action guiHandlers = delegate { };
        private event Action gizmosHandlers = delegate { };
        private event Action levelLoadHandlers = delegate { };

        public void UpdateAdd(Action action) { updates.Add(action); }
        public void UpdateRemove(Action action) { updates.Remove(action); }
        /// <summary>
        /// Coroutines belong to this component and stop when it is destroyed.
        /// </summary>
        public void CoroutineStart(IEnumerator routine) { StartCoroutine(routine); }

        public void ApplicationPauseHandlerRegister(Action<bool> action) { pauseHandlers += action; }
        public void ApplicationPauseHandlerUnregister(Action<bool> action) { pauseHandlers -= action; }
        public void ApplicationFocusHandlerRegister(Action<bool> action) { focusHandlers += action; }
        public void ApplicationFocusHandlerUnregister(Action<bool> action) { focusHandlers -= action; }
        public void ApplicationQuitHandlerRegister(Action action) { quitHandlers += action; }
        public void ApplicationQuitHandlerUnregister(Action action) { quitHandlers -= action; }
        public void OnGUIHandlerRegister(Action action) { guiHandlers += action; }
        public void OnGUIHandlerUnregister(Action action) { guiHandlers -= action; }
        public void OnDrawGizmosHandlerRegister(Action action) { gizmosHandlers += action; }
        public void OnDrawGizmosHandlerUnregister(Action action) { gizmosHandlers -= action; }
        public void OnLevelLoadHandlerRegister(Action action) { levelLoadHandlers += action; }
        public void OnLevelLoadHandlerUnregister(Action action) { levelLoadHandlers -= action; }

        private void Update()
        {
            // A callback removed during this frame still runs from the copy if it came later in
            // the list; a callback added during this frame first runs on the next frame.
            foreach (var action in updates.ToArray())
                action();
        }

        private void OnApplicationPause(bool paused) { pauseHandlers(paused); }
        private void OnApplicationFocus(bool focused) { focusHandlers(focused); }
        private void OnApplicationQuit() { quitHandlers(); }
        private void OnGUI() { guiHandlers(); }
        private void OnDrawGizmos() { gizmosHandlers(); }
        private void OnLevelWasLoaded(int level) { levelLoadHandlers(); }
    }
}
