/*
 * Wraps the injected ClientFSM as the client's facade: connect, disconnect and handler calls
 * become events posted to the machine. The machine's connected-changed notification is raised
 * again with this instance as sender. Init, run by injection, has to happen before any other call,
 * since those use clientSM without a null check.
 */
using System.Diagnostics;
using Daltalia.ApplicationStates;
using Daltalia.DependencyInjection;
using Daltalia.Networking;
using Debug = UnityEngine.Debug;

namespace Daltalia.QuavaRel.Client
{
	public class ClientImplementation
	{
		/// <summary>
		/// Static, so it reports whether any instance has been initialised; Init sets it and
		/// nothing here clears it.
		/// </summary>
		private static bool isActivated = false;

		private ClientFSM clientSM;

		private ClientSettings clientSettings = ClientSettings.Instance;

		private string clientName = "Node 0";


		public event System.Action<ClientImplementation> ConnectedChanged;

		public static bool IsActivated { get { return isActivated; } }

		public ClientFSM ClientSM { get { return clientSM; } }

		public string ClientName { 
			get {
				return clientName;
			} 
			set {

				clientName = value;

				// Before Init the name is only stored; Init copies it into the machine afterwards.
				if (clientSM != null)
				{
					clientSM.ClientName = value;
				}
				
			} 
		}

		public bool IsConnected { get { return clientSM.IsConnected; } }

		public void Connect(string host, int port)
		{
			// Standalone mode in the settings makes connect and disconnect do nothing; CallHandler
			// has no such check.
			if (clientSettings.standAloneMode) return;

			clientSM.ProcessEvent(new ConnectEvent()
			{
				Host = host,
				Port = port
			});
		}

		public void Disconnect()
		{
			if (clientSettings.standAloneMode) return;

			clientSM.ProcessEvent(new MakeDisconnect());
		}

		public void CallHandler(string name)
		{
			clientSM.ProcessEvent(new CallHandlerEvent(){ Name = name });
		}

		private void ClientSmOnConnectedChanged()
		{
			if (ConnectedChanged != null)
				ConnectedChanged(this);
		}

		public void Update()
		{
			clientSM.Update();
		}

		[InjectMethod]
		private void Init(ClientFSM clientSM)
		{
			isActivated = true;

			this.clientSM = clientSM;

			clientSM.ClientName = ClientName;

			clientSM.ConnectedChanged += ClientSmOnConnectedChanged;
		}

		private void LogEvent(string msg)
		{
			// Any message whose text contains PingMessage is left out of the log.
			if (msg.Contains("PingMessage")) return;
			
			Debug.Log(msg);
		}
	}
}
