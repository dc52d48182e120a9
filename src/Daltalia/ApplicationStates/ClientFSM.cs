/*
 * Runs a networked client app as a hierarchical state machine. It moves from idle through
 * connecting and a version check into a working state, and from disconnect back to reconnect or
 * idle. The working state's substates react to server messages: a blocked mode, excursions with
 * video and slide shows, and individual usage with site browsing, a 3D launcher and a
 * presentation. Incoming messages arrive through the handler that Init binds to this machine, and
 * many handlers post follow-up events that run when Update processes the queue, so one change can
 * span several updates. Transits that need the PAK scene go through PAKTransit, which reloads the
 * scene if needed, defers the transit until it is loaded and applies a static pending language
 * choice at that point.
 */
using System;
using UnityEngine;
using SM = Daltalia.QuavaRel.SlideShowController;
using Daltalia.Networking;
using System.Net;
using Daltalia.FSM;
using Daltalia.DependencyInjection;
using Daltalia.Localization;
using Daltalia.UserSettings;
using Daltalia.QuavaRel;

using Daltalia.QuavaRel.Client;

namespace Daltalia.ApplicationStates
{
	using AppFSM = ClientFSM;

	/// <summary>
	/// Outermost context for every nested state class. States read and write its private members
	/// (client, connecting, the individual-usage flags) through OutermostContext. Most cross-state
	/// work is done with PostEvent, so it runs when the queue is next processed.
	/// </summary>
	public class ClientFSM : StateMachine, FSMStateChangeHook
	{
		/// <summary>
		/// Both events start with an empty handler, so they are non-null before anyone subscribes;
		/// HandleStateActivated and HandleStateDeactivated still check for null.
		/// </summary>
		public event Action<State> OnStateActivated = new Action<State>( a => {} );
		public event Action<State> OnStateDeactivated = new Action<State>( a => {} );

		#region UnityClient instance
		/// <summary>
		/// Handed to the JSONMessageFormatter built in Init, so the formatter works over this
		/// instance.
		/// </summary>
		private readonly MessageCollection messageCollection = new Messages();
		#endregion

		#region Application ...
		private bool isConnected = false;
		public bool IsConnected { get { return isConnected; } }

		public event Action ConnectedChanged;

		/// <summary>
		/// Raises ConnectedChanged only on a real change. Connect sets true when OnConnectEvent
		/// arrives and Disconnect sets false on its update, so repeated disconnects raise at most
		/// one change.
		/// </summary>
		private void SetConnected( bool value )
		{
			if( isConnected == value )
				return;

			isConnected = value;

			if( ConnectedChanged != null )
				ConnectedChanged();
		}

		/// <summary>
		/// Set by IndividualUsage.OnEnter and cleared by its OnExit, so it is true while that state
		/// or any of its substates is active.
		/// </summary>
		private bool isIndividualUsage = false;
		public bool IsIndividualUsage { get { return isIndividualUsage; } }

		/// <summary>
		/// Set and cleared by Launcher3D's OnEnter and OnExit.
		/// </summary>
		private bool isIndividualUsageLauncher3D = false;
		public bool IsIndividualUsageLauncher3D { get { return isIndividualUsageLauncher3D; } }

		public Action<bool> OnDebugModeChanged = null;
		private bool isDebugMode = false;
		/// <summary>
		/// Controls whether LogImpl writes anything; DoWork sets it from the server's DebugMode
		/// message. OnDebugModeChanged fires only when the value actually changes.
		/// </summary>
		public bool IsDebugMode 
		{
			get{ return isDebugMode; }
			set
			{
				if( isDebugMode == value )
					return;
					
				isDebugMode = value;
				
				if( OnDebugModeChanged != null )
					OnDebugModeChanged( isDebugMode );
			}
		}
		/// <summary>
		/// Runs from each AppState OnEnter. Local listeners are told at once, while the server
		/// notification is only queued; DoWork sends it later, once a client is connected. The name
		/// is the CLR full name, so the nested DoWork state reports as
		/// Daltalia.ApplicationStates.ClientFSM+DoWork.
		/// </summary>
		private void HandleStateActivated( FSM.State state )
		{
			if( OnStateActivated != null )
				OnStateActivated( state );

			if( !ClientSettings.Instance.standAloneMode ) {
				PostEvent( new PendingStateChangeNotification() { stateName = state.GetType().FullName, isEntered = true } );
			}
		}
		
		/// <summary>
		/// Mirror of HandleStateActivated for exits; isEntered keeps its default false, which marks
		/// the notification as an exit.
		/// </summary>
		private void HandleStateDeactivated( FSM.State state )
		{
			if( OnStateDeactivated != null )
				OnStateDeactivated( state );
			if( !ClientSettings.Instance.standAloneMode ) {
				PostEvent( new PendingStateChangeNotification() { stateName = state.GetType().FullName } );
			}
		}

		#endregion

		#region DependencyInjection Service Methods
		#region Dependencies
		// Dependency resolver required before activate client state machine, 
		//	and before used DependencyInjection attribute in states

		/// <summary>
		/// Strategy for creating StateMachine states
		/// </summary>
		[Inject]
		private readonly CreateStateStrategy createStateStrategy;
		#endregion

		/// <summary>
		/// Hooks LogImpl to the base machine's LogEvent, so the machine's own messages pass the
		/// debug-mode and ping filters. The injected state strategy is applied before Initialize
		/// runs.
		/// </summary>
		[AfterInject]
		private void AfterInject()
		{
			LogEvent += LogImpl;
			SetCreateStateStrategy( createStateStrategy );
			Initialize();
		}
		#endregion



		#region Network client methods
		private UnityClient client = null;
		/// <summary>
		/// True from a ConnectEvent in IdleState until a MakeDisconnect event; while it is true,
		/// the Disconnect state reconnects instead of going idle.
		/// </summary>
		private bool connecting = false;
		private bool connected = false;

		/// <summary>
		/// Stores the client and initialises it with the default stream builder, a JSON formatter
		/// over messageCollection and an incoming-message handler bound to this FSM. It also
		/// applies the state strategy, as AfterInject does.
		/// </summary>
		[InjectMethod]
		private void Init( UnityClient client, CreateStateStrategy createStateStrategy )
		{
			this.client = client;
			NetworkingIncomingMessageFSMHandler msgFromClientHandler = new NetworkingIncomingMessageFSMHandler();
			msgFromClientHandler.SetSM( this );
			client.Init( new NetworkingDefaultStreamBuilder(), new JSONMessageFormatter( messageCollection ), msgFromClientHandler );

			SetCreateStateStrategy( createStateStrategy );
		}

		/// <summary>
		/// Processes events queued with PostEvent. The deferred steps in this machine are handled
		/// when this processes the queue: PAK transits, state notifications, the excursion slide
		/// show start and video commands.
		/// </summary>
		public void Update()
		{
			ProcessQueuedEvents();
		}

		private string clientName = null;

		public string ClientName {
			get { return clientName; }
			set { clientName = value; }
		}
		#endregion
		
		public string Host { get; private set; }
		public int Port { get; private set; }

		/// <summary>
		/// Hooks for presentation code, raised by the Excursion and Presentation slide show states;
		/// each is null-checked before use, so any of them may be left unset.
		/// </summary>
		public Action<SM.BlockEntry> SlideShowCurrentEntryChanged;
		public Action<SM.BlockData> SlideShowCurrentBlockChanged;
		public Action SlideShowOnStart;
		public Action SlideShowOnStop;
		public Action<bool> SlideShowPauseChanged;
		public Action<SlideShowController> AttachSlideshowController;
		public Action<SlideShowController> DeattachSlideshowController;

		/// <summary>
		/// Video hooks raised by Excursion.Video; DeferedLoadVideo keeps re-posting itself while
		/// both OnLoadVideo and the state's own OnLoad are null.
		/// </summary>
		public Action<string> OnLoadVideo;
		public Action OnPlayVideo;
		public Action OnStopVideo;
		public Action<bool> OnVideoPauseStateChanged;

		/// <summary>
		/// Writes only in debug mode, skips any text containing PingMessage and prefixes each line
		/// with the local time.
		/// </summary>
		public void LogImpl( string msg )
		{
			if( !IsDebugMode )
				return;

			if( msg.Contains( "PingMessage" ) )
				return;

			Debug.Log( DateTime.Now.ToString() + " : " + msg );
		}

		#region Events

		public class Start : AppState {}
		
		/// <summary>
		/// Base for top-level states. Entry and exit are reported through the outermost machine,
		/// and ShutdownPC, RebootPC and CloseClient are handled here, so every state derived from
		/// it reacts to them.
		/// </summary>
		public class AppState : State<ClientFSM>
		{
			protected override void OnEnter()
			{
				OutermostContext.HandleStateActivated( this );
			}
			protected override void OnExit()
			{
				OutermostContext.HandleStateDeactivated( this );
			}
			/// <summary>
			/// Falls back to Debug.Log when no outermost context is attached, which bypasses the
			/// debug-mode gate in ClientFSM.LogImpl.
			/// </summary>
			protected void LogImpl( string msg )
			{
				if( OutermostContext != null )
					OutermostContext.LogImpl( msg );
				else
					Debug.Log( msg );
			}
			
			/// <summary>
			/// Only the shutdown path logs; RebootPC and CloseClient act without a log line.
			/// </summary>
			public ReactionResult OnEvent( NetworkMessageEvent<Messages.ShutdownPC> ev )
			{
				LogImpl( "ShutdownPC" );
				ShutdownPC.Shutdown();
				
				return DiscardEvent();
			}
			public ReactionResult OnEvent( NetworkMessageEvent<Messages.RebootPC> ev )
			{
				ShutdownPC.Reboot();
				
				return DiscardEvent();
			}
			public ReactionResult OnEvent( NetworkMessageEvent<Messages.CloseClient> ev )
			{
				Application.Quit();

				return DiscardEvent();
			}
		}

		/// <summary>
		/// Same behaviour as AppState for states nested under ParentState. The two classes
		/// duplicate their bodies, so a change to one has to be copied to the other.
		/// </summary>
		public class AppState<ParentState> : State<ClientFSM, ParentState>
			where ParentState : State
		{
			protected override void OnEnter()
			{
				OutermostContext.HandleStateActivated( this );
			}
			protected override void OnExit()
			{
				OutermostContext.HandleStateDeactivated( this );
			}
			
			protected void LogImpl( string msg )
			{
				if( OutermostContext != null )
					OutermostContext.LogImpl( msg );
				else
					Debug.Log( msg );
			}
			
			public ReactionResult OnEvent( NetworkMessageEvent<Messages.ShutdownPC> ev )
			{
				LogImpl( "ShutdownPC" );
				ShutdownPC.Shutdown();
				
				return DiscardEvent();
			}
			public ReactionResult OnEvent( NetworkMessageEvent<Messages.RebootPC> ev )
			{
				ShutdownPC.Reboot();
				
				return DiscardEvent();
			}
			public ReactionResult OnEvent( NetworkMessageEvent<Messages.CloseClient> ev )
			{
				Application.Quit();

				return DiscardEvent();
			}
		}

		public class ExcursionStartParams
		{
			public string excursionName;
		}

		/// <summary>
		/// Compared with Application.loadedLevelName both in EnsurePAKScene and when a queued
		/// PendingPAKTransit is handled.
		/// </summary>
		static private readonly string pakSceneName = "PAK_ClientScene_scene";

		/// <summary>
		/// Requests a transit to T that only happens once the PAK scene is loaded. It reloads the
		/// scene if another one is active, queues a PendingPAKTransit and returns DiscardEvent so
		/// the triggering event is consumed; DoWork's handler performs the real Transit.
		/// </summary>
		public ReactionResult PAKTransit<T>() where T : State
		{
			LogImpl( string.Format( "PAK_Transit [{0}]", typeof(T).Name ) );
			EnsurePAKScene();

			PostEvent( new PendingPAKTransit() { stateType = typeof(T) } );

			return ReactionResult.DiscardEvent;
		}

		/// <summary>
		/// Same as the parameterless form, but it carries startParams in the queued event and hands
		/// them to Transit along with the state type; the excursion switches pass an
		/// ExcursionStartParams this way.
		/// </summary>
		public ReactionResult PAKTransit<T>( object startParams ) where T : State
		{
			LogImpl( string.Format( "PAK_Transit [{0}], {1}", typeof(T).Name, startParams ) );
			EnsurePAKScene();

			PostEvent( new PendingPAKTransit() { stateType = typeof(T), startParams = startParams } );

			return ReactionResult.DiscardEvent;
		}

		/// <summary>
		/// Does nothing while the PAK scene is active. Otherwise it stores the current language as
		/// pending (unless one is already pending), resets the launcher's pending language and
		/// LifetimeExternalControll, and loads the PAK scene. CheckForApplyPendingLocalization
		/// reapplies the language when the deferred transit runs.
		/// </summary>
		private void EnsurePAKScene()
		{
			if( Application.loadedLevelName != pakSceneName )
			{
				TransitToPAKIndividualUsage.ResetPendingLanguageInLauncher3D();
				SetPendingLanguageChange();
				Debug.Log( string.Format( "Not PAK Scene [{0}]. Force reloading scene. [{1}]", Application.loadedLevelName, pakSceneName ) );
				LifetimeExternalControll.Reset();
				Application.LoadLevel( pakSceneName );
			}
		}

		/// <summary>
		/// An existing pending language wins. Example: a SetLanguage message stored X while the
		/// current language is Y, so X stays pending. With nothing pending, Y is taken; if no
		/// current language is set, the value stays null.
		/// </summary>
		private void SetPendingLanguageChange()
		{
			Localization.Localization locale = localizationFactory();
			string lang = locale.CurrentLanguage != null ? locale.CurrentLanguage.name : null;
			if( string.IsNullOrEmpty( pendingLanguageChange ) )
			{
				pendingLanguageChange = lang;
			}
		}

		private void ResetIndividualUsage()
		{
			isIndividualUsage = false;
			isIndividualUsageLauncher3D = false;
		}

		public class PendingPAKTransit : Event
		{
			public Type stateType;
			public object startParams;
		}

		#region My implementation
		/// <summary>
		/// Queued by HandleStateActivated and HandleStateDeactivated, and turned into a
		/// NotifyStateChanged message by DoWork.
		/// </summary>
		public class PendingStateChangeNotification : Event
		{
			public string stateName;
			public bool isEntered;
			/// <summary>
			/// Number of handlings before sending. With the default 1, the first handling
			/// decrements it to 0 and sends at once. With 3, the event is deferred twice (3→2, 2→1)
			/// and sent on the third handling.
			/// </summary>
			public int framesDelay = 1;
		}
		#endregion


		/// <summary>
		/// Posted by Launcher3D as it exits and handled by DoWork, which applies any language
		/// stored as pending while the launcher was active.
		/// </summary>
		public class CheckForApplyPendingLocalizationEvent : Event { }

		/// <summary>
		/// Language name waiting to be applied. It is static, so it is shared by every ClientFSM
		/// and its states and survives a scene load. SetLanguage messages and
		/// SetPendingLanguageChange set it; CheckForApplyPendingLocalization clears it.
		/// </summary>
		static private string pendingLanguageChange;
		[Inject] private readonly Func<Localization.Localization> localizationFactory;


		/// <summary>
		/// Working state entered after a successful version check; it starts in
		/// WaitingForServerInstructions and holds the handlers for server instructions, queued
		/// notifications and mode switches.
		/// </summary>
		[InitState( typeof(AppFSM.DoWork.WaitingForServerInstructions) )]
		public class DoWork : AppState
		{
			[Inject] private Localization.Localization localization;
			[Inject] private readonly Func<Localization.Localization> localizationFactory;

			#region My implementation

			public ReactionResult OnEvent( PendingStateChangeNotification ev )
			{
				if( ClientSettings.Instance.standAloneMode )
					return DiscardEvent();
	
				if( ev.framesDelay > 0 )
				{
					if( --ev.framesDelay > 0 )
					{
						return ReactionResult.DeferEvent;
					}
				}
				
				// Keeps the notification queued until a client exists and reports a connection, so
				// states entered before the connection are still reported.
				if( OutermostContext == null || OutermostContext.client == null || !OutermostContext.client.IsConnected )
				{
					return ReactionResult.DeferEvent;
				}

				// A send failure is only logged and the event is discarded either way, so a failed
				// notification is not retried.
				try
				{
					OutermostContext.client.SendMessage( new Daltalia.QuavaRel.Messages.NotifyStateChanged() { stateName = ev.stateName, isEntered = ev.isEntered } );
				}
				catch( Exception ex )
				{
					Debug.LogError( ex.Message );
				}

				return ReactionResult.DiscardEvent;
			}
			#endregion

			public ReactionResult OnEvent( CheckForApplyPendingLocalizationEvent ev )
			{
				CheckForApplyPendingLocalization();

				return DiscardEvent();
			}

			/// <summary>
			/// Applies pendingLanguageChange through a fresh instance from the factory, then clears
			/// it, so one request is applied once. Runs on each PAK transit and after the 3D
			/// launcher exits.
			/// </summary>
			private void CheckForApplyPendingLocalization()
			{
				if( pendingLanguageChange != null )
				{
					localization = localizationFactory();
					localization.SetCurrentLanguage( pendingLanguageChange );
					LogImpl( string.Format( ">Lang change [{0}] case of pending request", pendingLanguageChange ) );
					pendingLanguageChange = null;
				}
			}

			public class Blocked : AppState<DoWork>
			{
			}

			#region PAKTransit

			/// <summary>
			/// Second half of PAKTransit. The event stays deferred until the PAK scene is the
			/// loaded level, which covers the reload started by EnsurePAKScene. A missing /PAK_Root
			/// object is logged but does not stop the transit, and the pending language is applied
			/// before Transit runs.
			/// </summary>
			public ReactionResult OnEvent( PendingPAKTransit ev )
			{
				if( Application.loadedLevelName != pakSceneName )
				{
					Debug.LogWarning( string.Format( "PAK Scene check failed. Loaded scene [{0}]. Expected [{1}]", Application.loadedLevelName, pakSceneName ) );
					return ReactionResult.DeferEvent;
				}
				if( GameObject.Find( "/PAK_Root" ) == null )
				{
					Debug.LogError( string.Format( "PAK Scene check failed. GameObject not found [{0}]", "/PAK_Root" ) );
				}
				CheckForApplyPendingLocalization();
				OutermostContext.Transit( ev.stateType, ev.startParams );

				return ReactionResult.DiscardEvent;
			}

			#endregion

			#region Handle server instructions

			// For example: Shutdown server for maintenance or repair

			public ReactionResult OnEvent( NetworkMessageEvent<Messages.NotifyShutdown> ev )
			{
				// Disconnects the client, then returns DeferEvent, so the message itself stays
				// queued.
				Debug.Log( "Server shutdown notification" );
				if( OutermostContext != null && OutermostContext.client != null )
					OutermostContext.client.Disconnect();

				return DeferEvent();
			}

			/// <summary>
			/// The flag is applied only when the machine has a client.
			/// </summary>
			public ReactionResult OnEvent( NetworkMessageEvent<Messages.DebugMode> ev )
			{
				if( OutermostContext != null && OutermostContext.client != null )
					OutermostContext.IsDebugMode = ev.Message.isOn;

				return DiscardEvent();
			}

			#region Excursions

			/// <summary>
			/// Video messages that reach DoWork are deferred rather than dropped; Excursion and
			/// Excursion.Video have their own handlers for these types.
			/// </summary>
			public ReactionResult OnEvent( NetworkMessageEvent<Messages.VideoState> ev )
			{
				return DeferEvent();
			}

			public ReactionResult OnEvent( NetworkMessageEvent<Messages.LoadVideo> ev )
			{
				return DeferEvent();
			}

			public ReactionResult OnEvent( NetworkMessageEvent<Messages.PlayVideo> ev )
			{
				return DeferEvent();
			}

			#endregion


			/// <summary>
			/// This network switch goes through PAKTransit, so Blocked is entered only once the PAK
			/// scene is loaded; the local SwitchToBlockedState event further down transits
			/// directly.
			/// </summary>
			public ReactionResult OnEvent( NetworkMessageEvent<Messages.SwitchToBlockedState> ev )
			{
				return OutermostContext.PAKTransit<Blocked>();
			}

			public ReactionResult OnEvent( NetworkMessageEvent<Messages.ShutdownPAK> ev )
			{
				Terminate();
				ShutdownPC.Shutdown();
				
				return DiscardEvent();
			}

			/// <summary>
			/// Only records the language as pending, to be applied on the next PAK transit or
			/// launcher exit, and returns ForwardEvent. Excursion.SlideShow also handles
			/// SetLanguage and applies it to its controller at once.
			/// </summary>
			public ReactionResult OnEvent( NetworkMessageEvent<Messages.SetLanguage> ev )
			{
				pendingLanguageChange = ev.Message.langName;
				LogImpl( string.Format( ">Lang set {0} cause network request", pendingLanguageChange ) );

				return ForwardEvent();
			}
			
			#endregion

			#region Individual Usage

			/// <summary>
			/// These network switches transit directly, with no PAK scene check, unlike
			/// SwitchToBlockedState and the excursion switches.
			/// </summary>
			public ReactionResult OnEvent( NetworkMessageEvent<Messages.SwitchToSiteBrowsingState> ev )
			{
				return Transit<IndividualUsage.SiteBrowse>();
			}

			public ReactionResult OnEvent( NetworkMessageEvent<Messages.SwitchToLauncher3DState> ev )
			{
				return Transit<IndividualUsage.Launcher3D>();
			}

			#endregion

			#region pack mode switching

			/// <summary>
			/// Wraps the excursion name in ExcursionStartParams for the PAK transit;
			/// Excursion.SlideShow later reads it and uses Default when it is null or empty.
			/// </summary>
			public ReactionResult OnEvent( NetworkMessageEvent<Messages.SwitchToExcursionWithGuide> ev )
			{
				if( OutermostContext == null )
				{
					Debug.LogError( "can't transit. no outermost context" );
					return DiscardEvent();
				}
				return OutermostContext.PAKTransit<ExcursionWithGuide>( new ExcursionStartParams() { excursionName = ev.Message.excursionName } );
			}

			public ReactionResult OnEvent( NetworkMessageEvent<Messages.SwitchToExcursionWithoutGuide> ev )
			{
				if( OutermostContext == null )
				{
					Debug.LogError( "can't transit. no outermost context" );
					return DiscardEvent();
				}
				return OutermostContext.PAKTransit<ExcursionWithoutGuide>( new ExcursionStartParams() { excursionName = ev.Message.excursionName } );
			}

			#endregion

			/// <summary>
			/// Common parent of both excursion variants and holder of their start parameters. Its
			/// VideoState handler and Video's SlideShowState handler switch between the Video and
			/// SlideShow substates.
			/// </summary>
			public abstract class Excursion : AppState<DoWork>
			{
				public ExcursionStartParams StartParams { get; set; }

				/// <summary>
				/// An inactive video mode leaves the current substate unchanged.
				/// </summary>
				public ReactionResult OnEvent( NetworkMessageEvent<Messages.VideoState> ev )
				{
					return ev.Message.isModeActive ? Transit<Video>() : DiscardEvent();
				}

				/// <summary>
				/// Server-driven slide show: it loads after entry but starts only on
				/// SlideShowStart, and its position follows SlideShowSync messages.
				/// </summary>
				public class SlideShow : AppState<Excursion>
				{
					public class DeferedSlideShowStart : Event {}
					
					[Inject] private readonly SlideShowController	slideShowController;
					[Inject] private readonly Localization.Localization localization = null;
					
					/// <summary>
					/// The actual setup runs later, when the DeferedSlideShowStart posted to the
					/// outermost queue is handled.
					/// </summary>
					protected override void OnEnter()
					{
						base.OnEnter();

						OutermostContext.PostEvent( new DeferedSlideShowStart() );
					}
				
					/// <summary>
					/// Stops the controller and removes every handler added in
					/// DeferedSlideShowStart. In C#, removing a handler that was never added does
					/// nothing, so this also works if the state exits before the deferred start
					/// ran.
					/// </summary>
					protected override void OnExit()
					{
						slideShowController.Stop();
						
						slideShowController.CurrentBlockEntryChanged -= OnCurrentBlockEntryChanged;
						slideShowController.CurrentBlockChanged -= OnCurrentBlockChanged;
						slideShowController.OnComplited -= OnComplited;
						slideShowController.OnPauseChanged -= OnSlideShowPauseChanged;
						slideShowController.OnStart -= OnStart;
						slideShowController.OnStop -= OnStop;
		
						if( OutermostContext != null && OutermostContext.DeattachSlideshowController != null )
						{
							OutermostContext.DeattachSlideshowController( this.slideShowController );
						}
		
						base.OnExit();
					}
		
					/// <summary>
					/// A null language is logged and ignored; otherwise the controller switches
					/// language at once. It returns ForwardEvent, as DoWork's handler for the same
					/// message does.
					/// </summary>
					public ReactionResult OnEvent( NetworkMessageEvent<Messages.SetLanguage> ev )
					{
						if( ev.Message.langName == null )
						{
							Debug.LogError( "null language specified" );
						}
						else
						{
							slideShowController.LanguageName = ev.Message.langName;
						}
							
						return ForwardEvent();
					}

					/// <summary>
					/// Takes the excursion name from the parent's StartParams, or Default when it
					/// is null or empty. It sets the controller's language from the current
					/// localization and attaches the controller for presentation code. It then
					/// enables ExternalTimeControl and loads the show, and only after that
					/// subscribes to the controller's events.
					/// </summary>
					public ReactionResult OnEvent( DeferedSlideShowStart ev )
					{
						string excursionName = string.IsNullOrEmpty(Context.StartParams.excursionName) ? "Default" : Context.StartParams.excursionName;

						if( localization.CurrentLanguage != null )
							slideShowController.LanguageName = localization.CurrentLanguage.name;
						else
							Debug.LogError( "lang not set" );
		
						if( OutermostContext != null && OutermostContext.AttachSlideshowController != null )
						{
							OutermostContext.AttachSlideshowController( this.slideShowController );
						}
		
						slideShowController.ExternalTimeControl = true;
						slideShowController.Load( excursionName );
						
						slideShowController.OnStart += OnStart;
						slideShowController.OnStop += OnStop;
						
						slideShowController.CurrentBlockEntryChanged += OnCurrentBlockEntryChanged;
						slideShowController.CurrentBlockChanged += OnCurrentBlockChanged;
						slideShowController.OnComplited += OnComplited;
						slideShowController.OnPauseChanged += OnSlideShowPauseChanged;

						return DiscardEvent();
					}
					
					/// <summary>
					/// Jumps the controller to the block and entry indices sent by the server.
					/// </summary>
					public ReactionResult OnEvent( NetworkMessageEvent<Messages.SlideShowSync> ev )
					{
						LogImpl( string.Format( "slideshow sync: {0}:{1}", ev.Message.blockIndex, ev.Message.entryIndex ) );
						slideShowController.SetBlockIndexAndEntryIndex( ev.Message.blockIndex, ev.Message.entryIndex );
						return DiscardEvent();
					}
					
					public ReactionResult OnEvent( NetworkMessageEvent<Messages.SlideShowStart> ev )
					{
						slideShowController.Start();
						return DiscardEvent();
					}
					
					private void OnSlideShowPauseChanged( bool isPaused )
					{
						if( OutermostContext != null && OutermostContext.SlideShowPauseChanged != null )
						{
							OutermostContext.SlideShowPauseChanged( isPaused );
						}
					}
					
					private void OnStart()
					{
						if( OutermostContext.SlideShowOnStart != null )
						{
							OutermostContext.SlideShowOnStart();
						}
					}
					
					private void OnStop()
					{
						if( OutermostContext.SlideShowOnStop != null )
						{
							OutermostContext.SlideShowOnStop();
						}
					}
					
					/// <summary>
					/// Step commands are accepted and dropped in excursions, so only SlideShowSync
					/// moves the position.
					/// </summary>
					public ReactionResult OnEvent( NetworkMessageEvent<Messages.SlideshowNext> ev)
					{
						return DiscardEvent();
					}

					public ReactionResult OnEvent( NetworkMessageEvent<Messages.SlideshowPrev> ev)
					{
						return DiscardEvent();
					}

					public ReactionResult OnEvent( NetworkMessageEvent<Messages.SlideshowNextGroup> ev)
					{
						return DiscardEvent();
					}

					/// <summary>
					/// Sets pause to the server's value rather than toggling it.
					/// </summary>
					public ReactionResult OnEvent( NetworkMessageEvent<Messages.SlideshowPauseResume> ev)
					{
						slideShowController.Paused = ev.Message.isPaused;
						return DiscardEvent();
					}

					private void OnComplited()
					{
					}
					
					/// <summary>
					/// Passes entry changes on to SlideShowCurrentEntryChanged, and logs a warning
					/// when no outermost context is attached.
					/// </summary>
					private void OnCurrentBlockEntryChanged( SM.BlockEntry blockEntry )
					{
						if( OutermostContext != null )
						{
							// entry descr display
							if( OutermostContext.SlideShowCurrentEntryChanged != null )
							{
								OutermostContext.SlideShowCurrentEntryChanged( blockEntry );
							}
						}
						else
						{
							Debug.LogWarning( "no context for OnCurrentBlockEntryChanged" );
						}
					}
					
					private void OnCurrentBlockChanged( SM.BlockData block )
					{
						if( OutermostContext != null )
						{
							if( OutermostContext.SlideShowCurrentBlockChanged != null )
							{
								OutermostContext.SlideShowCurrentBlockChanged( block );
							}
						}
						else
						{
							Debug.LogWarning( "no context for OnCurrentBlockChanged" );
						}
					}
				}

				/// <summary>
				/// Video mode of an excursion: it starts in NotReady and moves to Ready once a
				/// DeferedLoadVideo has reached a listener.
				/// </summary>
				[InitState( typeof(Excursion.Video.NotReady) )]
				public class Video : AppState<Excursion>
				{
					/// <summary>
					/// Remaining re-posts of DeferedLoadVideo while no load listener exists; it
					/// starts at MaxDeferFrames and is restored only when a load is dropped.
					/// </summary>
					private int maxDeferPlayVideoCommands = MaxDeferFrames;
					private const int MaxDeferFrames = 5;
					
					public Action<string> OnLoad;
					public Action OnPlay;
					public Action OnStop;
					public Action<bool> OnPauseResume;

					private bool isPaused;

					/// <summary>
					/// Set by DeferedLoadVideo, reset on each Video entry and polled by NotReady.
					/// </summary>
					private bool videoLoaded = false;

					/// <summary>
					/// Polls the parent's videoLoaded flag on each UpdateManager tick and moves to
					/// Ready when it is set; the callback is removed on exit.
					/// </summary>
					public class NotReady : AppState<Excursion.Video>
					{
						[Inject] private readonly UpdateManager updateManager;

						protected override void OnEnter()
						{
							base.OnEnter();
							updateManager.UpdateAdd( OnUpdate );
						}

						protected override void OnExit()
						{
							updateManager.UpdateRemove( OnUpdate );
							base.OnExit();
						}

						private void OnUpdate()
						{
							if( Context == null || OutermostContext == null )
								return;

							if( Context.videoLoaded)
							{
								Transit<Ready>();
							}
						}

					}

					public class Ready : AppState<Excursion.Video> {}

					/// <summary>
					/// Clears videoLoaded before base.OnEnter, so NotReady waits for a new
					/// DeferedLoadVideo.
					/// </summary>
					protected override void OnEnter()
					{
						videoLoaded = false;

						base.OnEnter();
					}

					/// <summary>
					/// Loading is queued as DeferedLoadVideo, whose handler retries until a
					/// listener is present.
					/// </summary>
					public ReactionResult OnEvent( NetworkMessageEvent<Messages.LoadVideo> ev )
					{
						OutermostContext.PostEvent( new DeferedLoadVideo() { videoFileName = ev.Message.videoFileName } );
						return DiscardEvent();
					}

					/// <summary>
					/// Play is not deferred: the local OnPlay and the machine's OnPlayVideo run
					/// immediately, each only if it is set.
					/// </summary>
					public ReactionResult OnEvent( NetworkMessageEvent<Messages.PlayVideo> ev )
					{
						if( OnPlay != null )
							OnPlay();
						
						if( OutermostContext != null && OutermostContext.OnPlayVideo != null )
							OutermostContext.OnPlayVideo();

						return DiscardEvent();
					}

					public class DeferedLoadVideo : Event
					{
						public string videoFileName;
					}

					/// <summary>
					/// While neither OnLoad nor OnLoadVideo is set, the event re-posts itself and
					/// the counter drops: from 5 it goes to 4, 3, 2 and 1 with a re-post each time.
					/// On the fifth attempt it reaches 0, the load is dropped with an error and the
					/// counter returns to 5. Once a listener exists, each listener that is set gets
					/// the file name.
					/// </summary>
					public ReactionResult OnEvent( DeferedLoadVideo ev )
					{
						if( OnLoad == null && OutermostContext.OnLoadVideo == null )
						{
							if( (maxDeferPlayVideoCommands-=1) > 0 )
							{
								Debug.LogWarning( string.Format( "defering event for [{0}] with [{1}] with pending of {2}", ev.GetType().Name, ev.videoFileName, maxDeferPlayVideoCommands ) );
								OutermostContext.PostEvent( ev );
								return DiscardEvent();
							}
							else
							{
								maxDeferPlayVideoCommands = MaxDeferFrames;
								Debug.LogError( string.Format( "failure to defer event for [{0}] with [{1}] with pending of {2}", ev.GetType().Name, ev.videoFileName, MaxDeferFrames ) );
								return DiscardEvent();
							}
						}
							

						if( OnLoad != null )
							OnLoad( ev.videoFileName );

						if( OutermostContext.OnLoadVideo != null )
							OutermostContext.OnLoadVideo( ev.videoFileName );

						// Marks the video as loaded and unpaused; NotReady sees the flag on its
						// next tick and moves to Ready.
						isPaused = false;
						videoLoaded = true;

						return DiscardEvent();
					}

					/// <summary>
					/// Stop is queued; OnStop and OnStopVideo run when the posted DeferedStopVideo
					/// is handled.
					/// </summary>
					public ReactionResult OnEvent( NetworkMessageEvent<Messages.StopVideo> ev )
					{
						OutermostContext.PostEvent( new DeferedStopVideo() );
						
						return DiscardEvent();
					}

					public class DeferedStopVideo : Event { }

					public ReactionResult OnEvent( DeferedStopVideo ev )
					{
						if( OnStop != null )
							OnStop();

						if( OutermostContext.OnStopVideo != null )
							OutermostContext.OnStopVideo();

						return DiscardEvent();
					}

					/// <summary>
					/// Queues a DeferedPauseResume and also notifies listeners now, so
					/// OnVideoPauseStateChanged receives the new value twice for one message: here
					/// and when the posted event is handled.
					/// </summary>
					public ReactionResult OnEvent( NetworkMessageEvent<Messages.PauseResumeVideo> ev )
					{
						OutermostContext.PostEvent( new DeferedPauseResume() { isPaused = ev.Message.paused } );
						
						isPaused = ev.Message.paused;
						if( OnPauseResume != null )
							OnPauseResume( false );

						if( OutermostContext.OnVideoPauseStateChanged != null )
							OutermostContext.OnVideoPauseStateChanged( isPaused );

						return DiscardEvent();
					}

					public class DeferedPauseResume : Event
					{
						public bool isPaused;
					}

					public ReactionResult OnEvent( DeferedPauseResume ev )
					{
						isPaused = ev.isPaused;
						
						if( OnPauseResume != null )
							OnPauseResume( false );

						if( OutermostContext.OnVideoPauseStateChanged != null )
							OutermostContext.OnVideoPauseStateChanged( isPaused );
						
						return DiscardEvent();
					}

					/// <summary>
					/// An active slide show mode switches to the sibling SlideShow state; an
					/// inactive one leaves video mode as it is.
					/// </summary>
					public ReactionResult OnEvent( NetworkMessageEvent<Messages.SlideShowState> ev )
					{
						return ev.Message.isModeActive ? Transit<SlideShow>() : DiscardEvent();
					}
				}

			}

			/// <summary>
			/// Both excursion variants start in Video and differ only by type; DoWork picks one
			/// from the server's switch message.
			/// </summary>
			[InitState( typeof(Excursion.Video) )]
			public class ExcursionWithGuide : Excursion 
			{
			}

			[InitState( typeof(Excursion.Video) )]
			public class ExcursionWithoutGuide : Excursion 
			{
			}
			/// <summary>
			/// First substate of DoWork: after about one second without another transit it moves to
			/// IndividualUsage, and leaving earlier removes the update callback.
			/// </summary>
			public class WaitingForServerInstructions : AppState<DoWork>
			{
				[Inject] private readonly UpdateManager updateManager;

				private float timeToSwitch;

				protected override void OnEnter()
				{
					base.OnEnter();

					updateManager.UpdateAdd( OnUpdate );

					timeToSwitch = 1.0f;
				}

				/// <summary>
				/// Counts down in seconds of frame time and posts the switch once. With 0.25 s
				/// frames the fourth update brings the timer to 0 and posts; after that the timer
				/// is no longer positive, so nothing more happens.
				/// </summary>
				private void OnUpdate()
				{
					if( timeToSwitch > 0 )
					{
						timeToSwitch -= Time.deltaTime;

						if( timeToSwitch <= 0 )
						{
							OutermostContext.PostEvent( new PendingSwitchToIndividualUsage() );
						}
					}
				}
				
				protected override void OnExit()
				{
					updateManager.UpdateRemove( OnUpdate );
					
					base.OnExit();
				}

				public class PendingSwitchToIndividualUsage : Event { }

				/// <summary>
				/// Transits through the outermost machine with null parameters, so IndividualUsage
				/// enters its initial SiteBrowse substate.
				/// </summary>
				public ReactionResult OnEvent( PendingSwitchToIndividualUsage ev )
				{
					OutermostContext.Transit<IndividualUsage>( null );
					return DiscardEvent();
				}
			}

			/// <summary>
			/// Container for the individual-usage modes: it starts in SiteBrowse and keeps
			/// isIndividualUsage raised while it or any substate is active.
			/// </summary>
			[InitState( typeof(IndividualUsage.SiteBrowse) )]
			public class IndividualUsage : AppState<DoWork>
			{
				protected override void OnEnter()
				{
					base.OnEnter();

					OutermostContext.isIndividualUsage = true;
				}
				protected override void OnExit()
				{
					OutermostContext.isIndividualUsage = false;

					base.OnExit();
				}

				public class SiteBrowse : AppState<IndividualUsage> { }

				/// <summary>
				/// 3D launcher mode. On entry it saves the current language and a few preferences
				/// to the user settings. On exit it asks DoWork to apply any language that arrived
				/// in the meantime.
				/// </summary>
				public class Launcher3D : AppState<IndividualUsage>
				{
					[Inject] private readonly Func<Localization.Localization> localizationFactory = null;
					[Inject] private readonly UserSettingsManager userSettingsManager = null;

					protected override void OnEnter()
					{
						OutermostContext.isIndividualUsageLauncher3D = true;

						Localization.Localization locale = localizationFactory();

						if( locale != null )
						{
							string lang = locale.CurrentLanguage != null? locale.CurrentLanguage.name : null;
							LogImpl( string.Format( ">Lang save [{0}] cause of entering 3d launcher", lang ) );
							LocalizationSettings settings = userSettingsManager.GetSettings<LocalizationSettings>();
							// The language is saved only when both the settings object and a
							// current language exist.
							if( settings != null &&  lang != null)
							{
								settings.lang = lang;
								settings.Save();
								LogImpl( string.Format( "transfer lang to launcher {0}", settings.lang ) );
							}

							// The quality preset and the two help flags are changed only inside
							// the locale check, so a null localization skips all of them.
							QualitySettingsManager.Instance.SetQuality( QualitySettingsMatrix.QualityPreset.Middle );

							IntroProjectHelpSettings projectHelpSettings = userSettingsManager.GetSettings<IntroProjectHelpSettings>();
							if( projectHelpSettings != null )
							{
								projectHelpSettings.show = false;
								projectHelpSettings.Save();
							}

							IntroHelpSettings introHelpSettings = userSettingsManager.GetSettings<IntroHelpSettings>();
							if( introHelpSettings != null )
							{
								introHelpSettings.show = false;
								introHelpSettings.Save();
							}
						}
						

						// base.OnEnter runs last, so the activation notification is queued after
						// the settings are saved.
						base.OnEnter();
					}

					/// <summary>
					/// Reads OutermostContext before base.OnExit and posts through that reference
					/// afterwards. The posted CheckForApplyPendingLocalizationEvent is handled by
					/// DoWork.
					/// </summary>
					protected override void OnExit()
					{
						OutermostContext.isIndividualUsageLauncher3D = false;
						
						ClientFSM ctx = OutermostContext;

						base.OnExit();

						ctx.PostEvent( new CheckForApplyPendingLocalizationEvent() );
						
					}
				}

				#region Presentation

				/// <summary>
				/// Starts in its SlideShow substate; its Video substate has no behaviour of its
				/// own.
				/// </summary>
				[InitState( typeof(Presentation.SlideShow) )]
				public class Presentation : AppState<IndividualUsage> 
				{
					/// <summary>
					/// Self-running slide show: unlike the excursion one, it loads Default and
					/// starts at once, follows local language changes and reacts to local
					/// NextSlide, PrevSlide and TogglePause events.
					/// </summary>
					public class SlideShow : AppState<Presentation> 
					{
						[Inject] private SlideShowController 	slideShowController;
						[Inject] private Localization.Localization localization = null;
						
						private void UpdateLanguage()
						{
							if( localization.CurrentLanguage != null )
								slideShowController.LanguageName = localization.CurrentLanguage.name;
							else
								Debug.LogError( "current lang not set" );
						}

						/// <summary>
						/// Order: attach the controller for presentation code, Clear, set the
						/// language, Load Default, subscribe, and Start last. OnExit undoes these
						/// steps, removing the LanguageChanged handler first and detaching the
						/// controller last.
						/// </summary>
						protected override void OnEnter()
						{
							base.OnEnter();
							
							localization.LanguageChanged += OnLanguageChanged;
							
							if( OutermostContext != null && OutermostContext.AttachSlideshowController != null )
							{
								OutermostContext.AttachSlideshowController( this.slideShowController );
							}
							
							slideShowController.Clear();
							
							UpdateLanguage();
							
							slideShowController.Load( "Default" );

							slideShowController.CurrentBlockEntryChanged += OnCurrentBlockEntryChanged;
							slideShowController.CurrentBlockChanged += OnCurrentBlockChanged;
							slideShowController.OnComplited += OnComplited;
							
							slideShowController.OnStart += OnStart;
							slideShowController.OnStop += OnStop;
							slideShowController.OnPauseChanged += OnSlideShowPauseChanged;
							
							slideShowController.Start();
						}
						
						protected override void OnExit()
						{
							localization.LanguageChanged -= OnLanguageChanged;
							
							slideShowController.Stop();
					
							slideShowController.CurrentBlockEntryChanged -= OnCurrentBlockEntryChanged;
							slideShowController.CurrentBlockChanged -= OnCurrentBlockChanged;
							slideShowController.OnComplited -= OnComplited;
							slideShowController.OnStart -= OnStart;
							slideShowController.OnStop -= OnStop;
							slideShowController.OnPauseChanged -= OnSlideShowPauseChanged;

							if( OutermostContext != null && OutermostContext.DeattachSlideshowController != null )
							{
								OutermostContext.DeattachSlideshowController( this.slideShowController );
							}

							base.OnExit();
						}

						private void OnStart()
						{
							if( OutermostContext.SlideShowOnStart != null )
							{
								OutermostContext.SlideShowOnStart();
							}
						}
						
						private void OnStop()
						{
							if( OutermostContext.SlideShowOnStop != null )
							{
								OutermostContext.SlideShowOnStop();
							}
						}
						
						/// <summary>
						/// Keeps the controller's language in step with Localization while the
						/// state is active.
						/// </summary>
						private void OnLanguageChanged()
						{
							UpdateLanguage();
						}

						private void OnSlideShowPauseChanged( bool isPaused )
						{
							if( OutermostContext != null && OutermostContext.SlideShowPauseChanged != null )
							{
								OutermostContext.SlideShowPauseChanged( isPaused );
							}
						}
						
						public ReactionResult OnEvent( NextSlide ev )
						{
							if( slideShowController != null )
							{
								slideShowController.Next();
							}
							else
							{
								Debug.LogError( "No Controller" );
							}
							return DiscardEvent();
						}

						public ReactionResult OnEvent( PrevSlide ev )
						{
							if( slideShowController != null )
							{
								slideShowController.Prev();
							}
							else
							{
								Debug.LogError( "No Controller" );
							}
							return DiscardEvent();
						}

						/// <summary>
						/// Toggles the current pause state, unlike the excursion, which sets the
						/// value sent by the server.
						/// </summary>
						public ReactionResult OnEvent( TogglePause ev )
						{
							if( slideShowController != null )
							{
								slideShowController.Paused = !slideShowController.Paused;
							}
							else
							{
								Debug.LogError( "No Controller" );
							}
							return DiscardEvent();
						}

						/// <summary>
						/// When the show completes, the machine returns to site browsing.
						/// </summary>
						private void OnComplited()
						{
							Transit<IndividualUsage.SiteBrowse>();
						}
						
						private void OnCurrentBlockEntryChanged( SM.BlockEntry blockEntry )
						{
							if( OutermostContext.SlideShowCurrentEntryChanged != null )
							{
								OutermostContext.SlideShowCurrentEntryChanged( blockEntry );
							}
						}
						
						private void OnCurrentBlockChanged( SM.BlockData block )
						{
							if( OutermostContext.SlideShowCurrentBlockChanged != null )
							{
								OutermostContext.SlideShowCurrentBlockChanged( block );
							}
						}
					}

					public class Video : AppState<Presentation> { }
				}
				
				#endregion

			}

			/// <summary>
			/// Local events switch modes directly, with no PAK scene check;
			/// SwitchToPresentationState exists only as a local event here.
			/// </summary>
			public ReactionResult OnEvent( SwitchToBlockedState ev )
			{
				return Transit<Blocked>();
			}

			public ReactionResult OnEvent( SwitchToSiteBrowsingState ev )
			{
				return Transit<IndividualUsage.SiteBrowse>();
			}

			public ReactionResult OnEvent( SwitchToLauncher3DState ev )
			{
				return Transit<IndividualUsage.Launcher3D>();
			}

			public ReactionResult OnEvent( SwitchToPresentationState ev )
			{
				return Transit<IndividualUsage.Presentation>();
			}

			/// <summary>
			/// Entering individual usage goes through PAKTransit; a message with the mode inactive
			/// is discarded.
			/// </summary>
			public ReactionResult OnEvent( NetworkMessageEvent<Messages.SetIndividualUsage> ev )
			{
				if( OutermostContext == null )
				{
					Debug.LogError( "can't transit. no outermost context" );
					return DiscardEvent();
				}
				return ev.Message.isModeActive ? OutermostContext.PAKTransit<IndividualUsage>() : DiscardEvent();
			}

			/// <summary>
			/// Relays the event's Name to the server as a CallHandler message.
			/// </summary>
			public ReactionResult OnEvent( CallHandlerEvent ev )
			{
				OutermostContext.client.SendMessage( new Messages.CallHandler() { HandlerName = ev.Name } );
				return DiscardEvent();
			}

			/// <summary>
			/// Disconnects only when connected or connecting, then clears connecting, so a later
			/// Disconnect state goes to IdleState instead of reconnecting.
			/// </summary>
			public ReactionResult OnEvent( MakeDisconnect ev )
			{
				if( OutermostContext.isConnected || OutermostContext.connecting )
				{
					OutermostContext.client.Disconnect();
				}
				if( OutermostContext != null )
				{
					OutermostContext.connecting = false;
				}
				return DiscardEvent();
			}

			/// <summary>
			/// A closed connection moves to Disconnect, which decides between reconnecting and
			/// going idle.
			/// </summary>
			public ReactionResult OnEvent( OnConnectionClosedEvent ev )
			{
				return Transit<Disconnect>();
			}
			
			#region Handle ping message
			/// <summary>
			/// Pings are consumed without action; LogImpl also filters their log lines.
			/// </summary>
			public ReactionResult OnEvent( NetworkMessageEvent<Messages.PingMessage> ev )
			{
				return DiscardEvent();
			}

			#endregion
		}		

		/// <summary>
		/// Waits for a ConnectEvent. It records Host and Port and sets connecting, which makes
		/// later disconnects retry the connection.
		/// </summary>
		public class IdleState : AppState
		{
			public ReactionResult OnEvent( ConnectEvent ev )
			{
				ClientFSM ctx = OutermostContext;
				ctx.Host = ev.Host;
				ctx.Port = ev.Port;
				ctx.connecting = true;

				return Transit<BeginConnect>();
			}
		}
		
		/// <summary>
		/// Connection phase, running Connect and then CheckVesion; a closed connection or a handler
		/// exception anywhere in it leads to Disconnect.
		/// </summary>
		[InitState( typeof(BeginConnect.Connect) )]
		public class BeginConnect : AppState
		{
			public ReactionResult OnEvent( OnConnectionClosedEvent ev )
			{
				return Transit<Disconnect>();
			}

			public ReactionResult OnEvent( HandlerException ev )
			{
				// The exception text is written only in debug mode.
				OutermostContext.LogImpl( ev.Exception.Message );
				return Transit<Disconnect>();
			}

			public class Connect : AppState<BeginConnect>
			{
				/// <summary>
				/// Resolves the host synchronously with Dns.GetHostAddresses, which throws if the
				/// name can't be resolved, and starts connecting to the first returned address
				/// only.
				/// </summary>
				protected override void OnEnter()
				{
					ClientFSM ctx = OutermostContext;
					IPAddress[] ip = Dns.GetHostAddresses( ctx.Host );
					ctx.client.BeginConnect( ip[0], ctx.Port );
				}

				/// <summary>
				/// Sets a read timeout of 20 on the new session, marks the machine connected and
				/// moves on to the version check.
				/// </summary>
				public ReactionResult OnEvent( OnConnectEvent ev )
				{
					ev.NetworkSession.SetReadTimeout( 20.0f );
					OutermostContext.SetConnected( true );
					return Transit<CheckVesion>();
				}
			}
			

			public class CheckVesion : AppState<BeginConnect>
			{
				/// <summary>
				/// Sends Messages.CheckVersion.CurrentVersion and the client name; the reply
				/// decides between DoWork and Disconnect.
				/// </summary>
				protected override void OnEnter()
				{
					OutermostContext.client.SendMessage( new Messages.CheckVersion() {
						ClientVersion = Messages.CheckVersion.CurrentVersion,
						ClientName = OutermostContext.ClientName
					} );
				}

				/// <summary>
				/// A wrong version goes to Disconnect, which reconnects while connecting is still
				/// set, so a mismatch leads to another attempt rather than to IdleState.
				/// </summary>
				public ReactionResult OnEvent( NetworkMessageEvent<Messages.CheckVersionReply> ev )
				{
					if( ev.Message.CorrectVersion )
					{
						return Transit<DoWork>();
					}
					return Transit<Disconnect>();
				}
			}
		}

		/// <summary>
		/// Cleanup state reached from closed connections, handler exceptions and version
		/// mismatches; its work runs from the UpdateManager tick after entry.
		/// </summary>
		public class Disconnect : AppState
		{
			[Inject] private readonly UpdateManager updateManager = null;

			protected override void OnEnter()
			{
				base.OnEnter();

				updateManager.UpdateAdd( OnUpdate );
			}

			protected override void OnExit()
			{
				updateManager.UpdateRemove( OnUpdate );

				base.OnExit();
			}

			/// <summary>
			/// Marks the machine disconnected and disconnects the client if there is one, then
			/// transits away, so this runs once per visit. BeginConnect reconnects with the stored
			/// Host and Port.
			/// </summary>
			private void OnUpdate()
			{
				if( OutermostContext == null )
					return;

				OutermostContext.SetConnected( false );
				
				if( OutermostContext.client != null )
				{
					OutermostContext.client.Disconnect();
				}

				if( OutermostContext.connecting )
				{
					Transit<BeginConnect>();
				}
				else
				{
					Transit<IdleState>();
				}
			}

		}

		#endregion



	}

}
