namespace Daltalia.QuavaRel.Client
{
    using UnityEngine;
    using Daltalia.ApplicationStates;
    using Daltalia.DependencyInjection;

    /// <summary>
    /// The exhibition client's start, on an object of the PAK client's first scene. Injecting the
    /// client activates the PAK mode; the client takes the name that ClientSettings gives, is polled
    /// each frame, and is connected to the server that ClientSettings names once its state machine
    /// waits in IdleState. The object survives scene loads.
    /// </summary>
    public class ClientBehavior : MonoBehaviourInject
    {
        [Inject]
        private readonly ClientImplementation client;

        private bool connectRequested;

        protected override void Awake()
        {
            base.Awake();
            DontDestroyOnLoad(gameObject);
            client.ClientName = ClientSettings.Instance.name;
        }

        private void Update()
        {
            if (!connectRequested && client.ClientSM.GetActiveState<ClientFSM.IdleState>() != null)
            {
                connectRequested = true;
                client.Connect(ClientSettings.Instance.serverIP, ClientSettings.Instance.serverPort);
            }
            client.Update();
        }
    }
}
