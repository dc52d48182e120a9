/*
 * Declares the client-server network messages as nested classes of one collection. Each class
 * passes itself as the type argument to NetworkMessageTemplate and returns its own class name as
 * _msg_id_, the string that tells message types apart. Public fields form each message's payload,
 * and classes without fields carry nothing but their id. Several names repeat the state machine
 * events in Daltalia.ApplicationStates, but these are separate types in a different namespace.
 */
namespace Daltalia.QuavaRel
{
	using Networking;
	
	public class Messages : MessageCollectionImplementation
	{
		/// <summary>
		/// The payload is the name of the handler to call.
		/// </summary>
		public class CallHandler : NetworkMessageTemplate<CallHandler>
		{
			public string HandlerName;

			/// <summary>
			/// The id string equals the class name; renaming one of them without the other makes
			/// them differ.
			/// </summary>
			public override string _msg_id_ { get { return "CallHandler"; } }
		}

		public class CheckVersion : NetworkMessageTemplate<CheckVersion>
		{
			/// <summary>
			/// Static and mutable, so every CheckVersion sees the same value. The instance fields
			/// carry the client's own version and name.
			/// </summary>
			public static string CurrentVersion = "0.3";

			public string ClientVersion;
			public string ClientName;

			public override string _msg_id_ { get { return "CheckVersion"; } }
		}

		/// <summary>
		/// Carries the server's version together with a flag saying whether the client's version
		/// matched.
		/// </summary>
		public class CheckVersionReply : NetworkMessageTemplate<CheckVersionReply>
		{
			public string ServerVersion;
			public bool CorrectVersion;

			public override string _msg_id_ { get { return "CheckVersionReply"; } }
		}
		
		public class SetLanguage : NetworkMessageTemplate<SetLanguage>
		{
			public string langName;
			public override string _msg_id_ { get { return "SetLanguage"; } }
		}

		public class ShutdownPAK : NetworkMessageTemplate<ShutdownPAK>
        {
			public override string _msg_id_ { get { return "ShutdownPAK"; } }
		}


		public class SwitchToBlockedState : NetworkMessageTemplate<SwitchToBlockedState>
		{
			public override string _msg_id_ { get { return "SwitchToBlockedState"; } }
		}

		public class SwitchToSiteBrowsingState : NetworkMessageTemplate<SwitchToSiteBrowsingState>
		{
			public override string _msg_id_ { get { return "SwitchToSiteBrowsingState"; } }
		}

		public class SwitchToLauncher3DState : NetworkMessageTemplate<SwitchToLauncher3DState>
        {
			public override string _msg_id_ { get { return "SwitchToLauncher3DState"; } }
		}

		/// <summary>
		/// isModeActive carries the target on or off state of the mode, not a toggle.
		/// </summary>
		public class VideoState : NetworkMessageTemplate<VideoState>
		{
			public bool isModeActive;

			public override string _msg_id_ { get { return "VideoState"; } }
		}

		public class LoadVideo : NetworkMessageTemplate<LoadVideo>
		{
			/// <summary>
			/// Only the file name travels; the receiving side has to resolve it to an actual video.
			/// </summary>
			public string videoFileName;

			public override string _msg_id_ { get { return "LoadVideo"; } }
		}

		public class PlayVideo : NetworkMessageTemplate<PlayVideo>
		{
			public override string _msg_id_ { get { return "PlayVideo"; } }
		}

		public class StopVideo : NetworkMessageTemplate<StopVideo>
		{
			public override string _msg_id_ { get { return "StopVideo"; } }
		}

		/// <summary>
		/// Carries the desired paused flag rather than a bare toggle, like SlideshowPauseResume
		/// below.
		/// </summary>
		public class PauseResumeVideo : NetworkMessageTemplate<PauseResumeVideo>
		{
			public bool paused;

			public override string _msg_id_ { get { return "PauseResumeVideo"; } }
		}

		public class SlideShowState : NetworkMessageTemplate<SlideShowState>
		{
			public bool isModeActive;

			public override string _msg_id_ { get { return "SlideShowState"; } }
		}

		/// <summary>
		/// Addresses a slide with two indices, a block and an entry inside it, unlike
		/// PresentationImpl, which keeps one flat index.
		/// </summary>
		public class SlideShowSync : NetworkMessageTemplate<SlideShowSync>
        {
			public int blockIndex;
			public int entryIndex;

			public override string _msg_id_ { get { return "SlideShowSync"; } }
		}


		public class SlideShowStart : NetworkMessageTemplate<SlideShowStart>
        {
			public override string _msg_id_ { get { return "SlideShowStart"; } }
		}

		public class SlideshowNext : NetworkMessageTemplate<SlideshowNext>
		{
			public override string _msg_id_ { get { return "SlideshowNext"; } }
		}

		public class SlideshowPrev : NetworkMessageTemplate<SlideshowPrev>
		{
			public override string _msg_id_ { get { return "SlideshowPrev"; } }
		}

		/// <summary>
		/// Has no payload; moving to the next group relies on the receiver's own notion of groups.
		/// </summary>
		public class SlideshowNextGroup : NetworkMessageTemplate<SlideshowNextGroup>
		{
			public override string _msg_id_ { get { return "SlideshowNextGroup"; } }
		}

		public class SlideshowPauseResume : NetworkMessageTemplate<SlideshowPauseResume>
		{
			public bool isPaused;

			public override string _msg_id_ { get { return "SlideshowPauseResume"; } }
		}

		public class SetIndividualUsage : NetworkMessageTemplate<SetIndividualUsage>
		{
			public bool isModeActive;

			public override string _msg_id_ { get { return "SetIndividualUsage"; } }
		}


		/// <summary>
		/// Same payload as the message without a guide; only the id tells the two apart.
		/// </summary>
		public class SwitchToExcursionWithGuide : NetworkMessageTemplate<SwitchToExcursionWithGuide>
		{
			public string excursionName;

			public override string _msg_id_ { get { return "SwitchToExcursionWithGuide"; } }
		}

		public class SwitchToExcursionWithoutGuide : NetworkMessageTemplate<SwitchToExcursionWithoutGuide>
		{
			public string excursionName;

			public override string _msg_id_ { get { return "SwitchToExcursionWithoutGuide"; } }
		}


		/// <summary>
		/// isOn carries the debug state to apply.
		/// </summary>
		public class DebugMode : NetworkMessageTemplate<DebugMode>
		{
			public bool isOn;

			public override string _msg_id_ { get { return "DebugMode"; } }
		}

		public class ShutdownPC : NetworkMessageTemplate<ShutdownPC>
		{
			public override string _msg_id_ { get { return "ShutdownPC"; } }
		}


		public class RebootPC : NetworkMessageTemplate<RebootPC>
		{
			public override string _msg_id_ { get { return "RebootPC"; } }
		}


		public class CloseClient : NetworkMessageTemplate<CloseClient>
		{
			public override string _msg_id_ { get { return "CloseClient"; } }
		}
		

		/// <summary>
		/// Pairs a state name with isEntered, so one message type reports both entering and leaving
		/// a state.
		/// </summary>
		public class NotifyStateChanged : NetworkMessageTemplate<NotifyStateChanged>
		{
			public string stateName;
			public bool isEntered;

			public override string _msg_id_ { get { return "NotifyStateChanged"; } }
		}


		public class NotifyShutdown : NetworkMessageTemplate<NotifyShutdown>
		{
			public override string _msg_id_ { get { return "NotifyShutdown"; } }
		}


		/// <summary>
		/// Has no payload. Its id is the string that ClientImplementation.LogEvent keeps out of the
		/// log.
		/// </summary>
		public class PingMessage : NetworkMessageTemplate<PingMessage>
		{
			public override string _msg_id_ { get { return "PingMessage"; } }
		}

	}
}
