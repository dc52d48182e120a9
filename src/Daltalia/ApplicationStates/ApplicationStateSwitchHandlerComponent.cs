/*
 * Shows and hides scene objects when the shared switch handler reports state changes. Each entry
 * set in the inspector names a state and two object lists. On activation, its activeObjects are
 * enabled and its inactiveObjects are disabled, and deactivation reverses both lists. If no entry
 * matches the state, the first entry tagged Default is used. Subscriptions last only while the
 * component is enabled.
 */
namespace Daltalia.ApplicationStates
{
	using System;
    using UnityEngine;
    using DependencyInjection;

    public class ApplicationStateSwitchHandlerComponent : MonoBehaviourInject
    {
        [Inject]
        private readonly ApplicationStateSwitchHandler appStateSwitchHandler;

        [Serializable]
        private class StateObjectsInfo
        {
            public ApplicationStateType stateType;
            public GameObject[] activeObjects;
            public GameObject[] inactiveObjects;
        }

        [SerializeField]
        private StateObjectsInfo[] states;

        public event Action<ApplicationStateType> OnStateActivate = (a) => { };
        public event Action<ApplicationStateType> OnStateDeactivate = (a) => { };

        private void OnEnable()
        {
            // While the component is disabled it misses state events, and it does not catch up
            // when enabled again.
            this.appStateSwitchHandler.OnStateActivate += AppStateActivated;
            this.appStateSwitchHandler.OnStateDeactivate += AppStateDeactivated;
        }

        private void OnDisable()
        {
            this.appStateSwitchHandler.OnStateActivate -= AppStateActivated;
            this.appStateSwitchHandler.OnStateDeactivate -= AppStateDeactivated;
        }

        private void AppStateActivated(ApplicationStateType state)
        {
            CheckStateActivation(state, true);
        }

        private void AppStateDeactivated(ApplicationStateType state)
        {
            CheckStateActivation(state, false);
        }

        private void CheckStateActivation(ApplicationStateType state, bool activate)
        {
            StateObjectsInfo defaultState = null;
            // The first matching entry wins, and later duplicates for the same state are ignored.
            // For example, with entries [Default, NavigationVive] and state NavigationCardboard,
            // nothing matches and the Default entry is handled after the loop.
            foreach (StateObjectsInfo stateInfo in states)
            {
                if ((defaultState == null) && (stateInfo.stateType == ApplicationStateType.Default))
                {
                    defaultState = stateInfo;
                }

                if (stateInfo.stateType == state)
                {
                    HandleState(stateInfo, activate);
                    // Returning here skips the Default fallback once a specific entry has been
                    // handled.
                    return;
                }
            }

            if (defaultState != null)
            {
                HandleState(defaultState, activate);
            }
        }

        private void HandleState(StateObjectsInfo stateInfo, bool activate)
        {
            // With activate false, activeObjects are switched off and inactiveObjects switched on,
            // which undoes the earlier activation.
            foreach (GameObject obj in stateInfo.activeObjects)
            {
                obj.SetActive(activate);
            }

            foreach (GameObject obj in stateInfo.inactiveObjects)
            {
                obj.SetActive(!activate);
            }
        }
    }
}
