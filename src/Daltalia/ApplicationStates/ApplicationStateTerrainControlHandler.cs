/*
 * Sets the tree billboard distance on every active Terrain to a value chosen per application
 * state. Entries are matched the same way as in the object switcher: the first entry for the
 * state, or else the first Default entry. Activation and deactivation events both apply the chosen
 * entry's billboardStart. Subscriptions to the shared switch handler last only while the component
 * is enabled.
 */
namespace Daltalia.ApplicationStates
{
    using System;
    using UnityEngine;
    using Daltalia.DependencyInjection;

    public class ApplicationStateTerrainControlHandler : MonoBehaviourInject
    {
        [Inject]
        private readonly ApplicationStateSwitchHandler appStateSwitchHandler;

        [Serializable]
        private class StateObjectsInfo
        {
            public ApplicationStateType stateType;
            public float billboardStart;
        }

        [SerializeField]
        private StateObjectsInfo[] states;

        public event Action<ApplicationStateType> OnStateActivate = (a) => { };
        public event Action<ApplicationStateType> OnStateDeactivate = (a) => { };

        private void OnEnable()
        {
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
            foreach (StateObjectsInfo stateInfo in states)
            {
                // Only the first Default entry is remembered, so it becomes the fallback when no
                // entry matches the state.
                if ((defaultState == null) && (stateInfo.stateType == ApplicationStateType.Default))
                {
                    defaultState = stateInfo;
                }

                if (stateInfo.stateType == state)
                {
                    HandleState(stateInfo, activate);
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
            // The scene is searched again on each event, so terrains loaded later are picked up at
            // the next state change. Unity's FindObjectsOfType skips inactive objects.
            Terrain[] terrains = GameObject.FindObjectsOfType<Terrain>();
            for (int i=0; i < terrains.Length; i++)
            {
                terrains[i].treeBillboardDistance = stateInfo.billboardStart;
            }
        }
    }
}
