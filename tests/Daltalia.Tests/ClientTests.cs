/*
 * Runs the exhibition client end to end against a PresentationServer on loopback, at the port
 * written to the test folder's settings file. Every connection the server accepts gets a new
 * ServerSide that records what the client sends, and the helpers always talk to the newest of
 * them. The constructor loads the client scene and adds the persistent client object; Connect then
 * drives frames until the version check is answered and the client waits for instructions. Frames
 * alternates engine steps with server updates, so each test waits on a condition rather than a
 * fixed time, and Dispose disconnects the client before it stops the server.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using Daltalia.IO;
using Daltalia.ApplicationStates;
using Daltalia.DependencyInjection;
using Daltalia.Networking;
using Daltalia.QuavaRel;
using Daltalia.QuavaRel.Client;
using UnityEngine;
using Xunit;

namespace Daltalia.Tests
{
    /// <summary>
    /// The exhibition client against the presentation server stand-in on loopback.
    /// </summary>
    public class ClientTests : EngineTest
    {
        /// <summary>
        /// Each call drains every message queued on the session. LastBinaryData is overwritten per
        /// message, so it holds the attachment of the last one received.
        /// </summary>
        class ServerSide : NetworkingIncomingMessageHandlerBase
        {
            public readonly List<NetworkMessage> Received = new List<NetworkMessage>();
            public byte[] LastBinaryData;
            public bool Closed;
            /// <summary>
            /// Exposes the base class's session so that tests can send to the client through it.
            /// </summary>
            public NetworkSession ClientSession { get { return Session; } }

            protected override void HandleIncomingMessages()
            {
                byte[] binaryData;
                NetworkMessage message;
                while ((message = Session.ReceiveMessage(out binaryData)) != null)
                {
                    Received.Add(message);
                    LastBinaryData = binaryData;
                }
            }

            protected override void _ConnectionClosed()
            {
                Closed = true;
            }
        }

        /// <summary>
        /// A message that the client's collection does not hold.
        /// </summary>
        class UnknownMessage : NetworkMessage
        {
            public string _msg_id_ { get { return "Unknown"; } }
        }

        readonly PresentationServer server;
        /// <summary>
        /// One entry for each accepted connection, in order of arrival; a reconnect adds a second
        /// entry.
        /// </summary>
        readonly List<ServerSide> sessions = new List<ServerSide>();
        ClientFSM client;

        public ClientTests()
        {
            // The language the launcher keeps across scenes is static: each test starts without one.
            TransitToPAKIndividualUsage.ResetPendingLanguageInLauncher3D();
            // The factory runs once per accepted connection, so every new ServerSide is both
            // returned to the server and recorded for the tests.
            server = new PresentationServer(ClientSettingsFile.Port, () =>
            {
                var session = new ServerSide();
                sessions.Add(session);
                return session;
            });
            // Registers the client scene under the name it is loaded by, then loads it.
            EngineLoop.Scenes["PAK_ClientScene_scene"] = Scenes.PakClientScene;
            EngineLoop.LoadScene("PAK_ClientScene_scene");
            // The PAK start screen's client object, kept across scene loads.
            var client = new GameObject("Client");
            // Kept across scene loads, so the client behaviour survives the scene switches the
            // state machine makes.
            UnityEngine.Object.DontDestroyOnLoad(client);
            client.AddComponent<ClientBehavior>();
        }

        /// <summary>
        /// The client is only set once Connect has run; it disconnects first, then the server's
        /// sessions close, the server stops and the base class resets the engine and deletes the
        /// test folders.
        /// </summary>
        public override void Dispose()
        {
            if (client != null)
                client.ProcessEvent(new MakeDisconnect());
            foreach (var session in sessions)
                session.Close();
            server.Stop();
            base.Dispose();
        }

        /// <summary>
        /// Each frame steps the engine by 0.02 s, pumps the server and sleeps 2 ms so socket I/O
        /// can progress. It gives up after 2000 frames, and the final assert fails the test if the
        /// condition still does not hold.
        /// </summary>
        void Frames(Func<bool> until)
        {
            for (var frame = 0; frame < 2000 && !until(); frame++)
            {
                EngineLoop.Step(0.02f);
                server.Update();
                Thread.Sleep(2);
            }
            Assert.True(until());
        }

        /// <summary>
        /// The newest session, so after a reconnect or a second raw connection every helper below
        /// reads and sends on that one.
        /// </summary>
        ServerSide Session { get { return sessions.Last(); } }

        IEnumerable<T> Received<T>() { return Session.Received.OfType<T>(); }

        void Send(NetworkMessage message) { Session.ClientSession.SendMessage(message); }

        /// <summary>
        /// Matches a state report by the state type's full name and by whether it was entered or
        /// left, searching all messages from the newest session.
        /// </summary>
        bool Reported<TState>(bool entered)
        {
            return Received<Messages.NotifyStateChanged>().Any(n => n.stateName == typeof(TState).FullName && n.isEntered == entered);
        }

        /// <summary>
        /// The scene's startup graph sends the client to Idle; the client then connects and the server
        /// accepts its version.
        /// </summary>
        void Connect()
        {
            client = RootContext.GetContainer().Resolve<ClientFSM>();
            // Waits both for the connection to be accepted and for the client's version check to
            // arrive.
            Frames(() => sessions.Count > 0 && Received<Messages.CheckVersion>().Any());
            Send(new Messages.CheckVersionReply { CorrectVersion = true });
            // Connect only returns once the client reports entering WaitingForServerInstructions,
            // so tests start from that state.
            Frames(() => Reported<ClientFSM.DoWork.WaitingForServerInstructions>(true));
        }

        [Fact]
        public void TheClientConnectsToItsServerAndFollowsACommand()
        {
            Connect();

            // Single also checks that exactly one version check was sent.
            var check = Received<Messages.CheckVersion>().Single();
            Assert.Equal("Node 7", check.ClientName);
            Assert.Equal(Messages.CheckVersion.CurrentVersion, check.ClientVersion);
            Assert.True(ClientImplementation.IsActivated);

            Assert.Equal("Node 7", GameObject.Find("WaitForConnectionNodeName").GetComponent<UnityEngine.UI.Text>().text);
            // Once connected, the waiting screen object is gone while the node name label keeps
            // the name from the settings file.
            Assert.Null(GameObject.Find("WaitForConnection"));

            Send(new Messages.SwitchToBlockedState());
            Frames(() => Reported<ClientFSM.DoWork.Blocked>(true));
            Assert.NotNull(client.GetActiveState<ClientFSM.DoWork.Blocked>());
            // Leaving the waiting state is reported too, alongside entering Blocked.
            Assert.True(Reported<ClientFSM.DoWork.WaitingForServerInstructions>(false));
            Assert.NotNull(GameObject.Find("BlackScreen"));
        }
    
        [Fact]
        public void IndividualUsageCommandsLanguageAndDebugModeTakeEffect()
        {
            Connect();
            var localization = RootContext.GetContainer().Resolve<Localization.Localization>();
            var debugChanges = 0;
            // Counts every change event, so repeated or missing notifications show up in the
            // total.
            client.OnDebugModeChanged += on => debugChanges++;

            // With no instruction for a second, the client falls back to individual usage.
            Frames(() => Reported<ClientFSM.DoWork.IndividualUsage.SiteBrowse>(true));
            Send(new Messages.SwitchToLauncher3DState());
            Frames(() => Reported<ClientFSM.DoWork.IndividualUsage.Launcher3D>(true));
            Assert.True(client.IsIndividualUsageLauncher3D);

            // The language is sent before the state change and is applied over later frames, which
            // is why the test waits on it separately.
            Send(new Messages.SetLanguage { langName = "de" });
            Send(new Messages.SwitchToSiteBrowsingState());
            Frames(() => Reported<ClientFSM.DoWork.IndividualUsage.Launcher3D>(false));
            Assert.False(client.IsIndividualUsageLauncher3D);
            Assert.True(client.IsIndividualUsage);
            Frames(() => localization.CurrentLanguage.name == "de");

            Send(new Messages.DebugMode { isOn = true });
            Send(new Messages.DebugMode { isOn = false });
            Frames(() => debugChanges == 2);
            // Ten more frames after the count reaches 2 show that no further change events follow.
            for (var frame = 0; frame < 10; frame++)
                EngineLoop.Step(0.02f);
            Assert.Equal(2, debugChanges);
            Assert.False(client.IsDebugMode);
        }

        [Fact]
        public void AnExcursionPlaysItsVideoAndSlideShowAndDeferredCommandsWaitForTheirState()
        {
            Connect();
            // The excursion data has two blocks with one slide each, written under the persistent
            // placeholder where the client looks up the excursion's name.
            Directory.CreateDirectory("($persistent)/SyncTarget/Excursions/Tour/ru");
            File.WriteAllText("($persistent)/SyncTarget/Excursions/Tour/ru/Excursion.json",
                "{ \"slideBlocks\": [ { \"slides\": [ { \"imageFileName\": \"a.png\", \"time\": 5 } ] }, { \"slides\": [ { \"imageFileName\": \"b.png\", \"time\": 5 } ] } ] }");
            SlideShowController.BlockData block = null;
            client.SlideShowCurrentBlockChanged = b => block = b;

            // The scene's excursion screen plays the video.
            Send(new Messages.SwitchToExcursionWithGuide { excursionName = "Tour" });
            Frames(() => Reported<ClientFSM.DoWork.Excursion.Video.NotReady>(true));
            Assert.Equal("Tour", client.GetActiveState<ClientFSM.DoWork.ExcursionWithGuide>().StartParams.excursionName);
            var video = GameObject.Find("ExcursionWithGuide").GetComponent<UI.VideoComponent>();

            Send(new Messages.LoadVideo { videoFileName = "intro.mp4" });
            Frames(() => Reported<ClientFSM.DoWork.Excursion.Video.Ready>(true));
            Assert.Equal("intro.mp4", video.movieName);
            Send(new Messages.PlayVideo());
            Frames(() => video.isPlaying);
            Send(new Messages.PauseResumeVideo { paused = true });
            Frames(() => !video.isPlaying);
            Send(new Messages.PlayVideo());
            Frames(() => video.isPlaying);
            Send(new Messages.StopVideo());
            Frames(() => !video.isPlaying);

            Send(new Messages.SlideShowState { isModeActive = true });
            Frames(() => Reported<ClientFSM.DoWork.Excursion.SlideShow>(true));
            Send(new Messages.SlideShowStart());
            // Block index 1 is the second block, whose only slide is b.png.
            Send(new Messages.SlideShowSync { blockIndex = 1, entryIndex = 0 });
            Frames(() => block != null);
            Assert.Equal("b.png", block.slides[0].imageFileName);

            // Deferred by DoWork while the slide show is on, and handled once the video is back.
            Send(new Messages.LoadVideo { videoFileName = "outro.mp4" });
            // Switching back to video mode lets the deferred load run, so the movie becomes
            // outro.mp4.
            Send(new Messages.VideoState { isModeActive = true });
            Frames(() => video.movieName == "outro.mp4");
        }

        [Fact]
        public void AConnectionDroppedByTheServerSendsTheClientToReconnect()
        {
            Connect();
            var first = Session;

            // Closing from the server side makes the client start a new connection, which the
            // factory records as a second session.
            first.Close();
            Frames(() => sessions.Count == 2 && Received<Messages.CheckVersion>().Any());
            Assert.True(first.Closed);

            // The new connection sits in the version check state, waiting for a reply the test
            // never sends.
            Assert.NotNull(client.GetActiveState<ClientFSM.BeginConnect.CheckVesion>());
        }

        [Fact]
        public void AnUnknownMessageIsRefusedAndTheClientGoesOn()
        {
            Connect();

            // The client does not know this message; the two that follow show it keeps processing
            // what comes after it.
            Send(new UnknownMessage());
            Send(new Messages.SlideShowSync { blockIndex = 1, entryIndex = 1 });
            Send(new Messages.SwitchToBlockedState());
            Frames(() => Reported<ClientFSM.DoWork.Blocked>(true));

            // The refused message neither drops the connection nor terminates the state machine.
            Assert.True(client.IsConnected);
            Assert.False(client.Terminated);
        }

        [Fact]
        public void LongMessagesAndBinaryAttachmentsKeepTheirFraming()
        {
            Connect();
            // A 20000-character name checks that a long message arrives whole.
            var name = new string('x', 20000);
            RootContext.GetContainer().Resolve<ClientImplementation>().CallHandler(name);
            Frames(() => Received<Messages.CallHandler>().Any());
            Assert.Equal(name, Received<Messages.CallHandler>().Single().HandlerName);

            var tcp = new System.Net.Sockets.TcpClient();
            tcp.Connect(IPAddress.Loopback, ClientSettingsFile.Port);
            // A second, raw connection with the same JSON formatter, used to send a message with a
            // binary attachment the way the client would.
            var raw = new NetworkSession(tcp, new JSONMessageFormatter(new Messages()), tcp.GetStream());
            // 9000 bytes whose values wrap through 0 to 255, since the cast keeps only the low
            // byte (i = 256 gives 0).
            var attachment = Enumerable.Range(0, 9000).Select(i => (byte)i).ToArray();
            // Waiting for the second session makes Session refer to the raw connection before
            // anything is sent on it.
            Frames(() => sessions.Count == 2);
            raw.SendMessage(new Messages.CallHandler { HandlerName = "with data" }, attachment);
            Frames(() => Received<Messages.CallHandler>().Any());
            raw.Close();

            // Received now reads the raw connection's session, so Single sees only this message.
            Assert.Equal("with data", Received<Messages.CallHandler>().Single().HandlerName);
            Assert.Equal(attachment, Session.LastBinaryData);
        }
    
        /// <summary>
        /// Returns 24 bytes: the fixed header table, then width and height as big-endian 32-bit
        /// integers at offsets 16 and 20. HostToNetworkOrder produces big-endian bytes whatever the
        /// host order is.
        /// </summary>
        static byte[] Png(int width, int height)
        {
            var data = new byte[24];
            new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G', 13, 10, 26, 10, 0, 0, 0, 13, (byte)'I', (byte)'H', (byte)'D', (byte)'R' }.CopyTo(data, 0);
            BitConverter.GetBytes(IPAddress.HostToNetworkOrder(width)).CopyTo(data, 16);
            BitConverter.GetBytes(IPAddress.HostToNetworkOrder(height)).CopyTo(data, 20);
            return data;
        }

        /// <summary>
        /// A silent mono 8-bit WAV file of the given length at 1000 bytes a second.
        /// </summary>
        static byte[] Wav(float seconds)
        {
            // Samples are one byte each at 1000 a second: 0.5 s gives 500 samples and a 544-byte
            // file.
            var samples = (int)(seconds * 1000);
            var data = new byte[44 + samples];
            System.Text.Encoding.ASCII.GetBytes("RIFF").CopyTo(data, 0);
            // The RIFF size counts everything after its first 8 bytes: 36 + 500 = 536 for 0.5 s.
            BitConverter.GetBytes(36 + samples).CopyTo(data, 4);
            System.Text.Encoding.ASCII.GetBytes("WAVEfmt ").CopyTo(data, 8);
            BitConverter.GetBytes(16).CopyTo(data, 16);
            BitConverter.GetBytes((short)1).CopyTo(data, 20);
            BitConverter.GetBytes((short)1).CopyTo(data, 22);
            // Sample rate and byte rate are both 1000, since each sample is one byte on one
            // channel.
            BitConverter.GetBytes(1000).CopyTo(data, 24);
            BitConverter.GetBytes(1000).CopyTo(data, 28);
            BitConverter.GetBytes((short)1).CopyTo(data, 32);
            BitConverter.GetBytes((short)8).CopyTo(data, 34);
            System.Text.Encoding.ASCII.GetBytes("data").CopyTo(data, 36);
            BitConverter.GetBytes(samples).CopyTo(data, 40);
            return data;
        }

        [Fact]
        public void ThePresentationToggleShowsTheSlidesAndTheirAudioAdvancesTheShow()
        {
            Connect();
            // The toggle is only used after the client has fallen back to site browsing.
            Frames(() => Reported<ClientFSM.DoWork.IndividualUsage.SiteBrowse>(true));
            Directory.CreateDirectory("($persistent)/SyncTarget/Excursions/Default/ru");
            // The two images differ in size (640x480 and 320x200), so the shown slide can be told
            // apart by its texture width.
            File.WriteAllBytes("($persistent)/s1.png", Png(640, 480));
            File.WriteAllBytes("($persistent)/s1.wav", Wav(0.5f));
            File.WriteAllBytes("($persistent)/s2.png", Png(320, 200));
            File.WriteAllText("($persistent)/SyncTarget/Excursions/Default/ru/Excursion.json",
                "{ \"slideBlocks\": [ { \"slides\": [ { \"imageFileName\": \"($persistent)/s1.png\", \"audioFileName\": \"($persistent)/s1.wav\", \"time\": 100 }, " +
                "{ \"imageFileName\": \"($persistent)/s2.png\", \"time\": 100 } ] } ] }");
            var image = GameObject.Find("Slides").GetComponent<UnityEngine.UI.Image>();

            GameObject.Find("PresentationToggle").GetComponent<UnityEngine.UI.Toggle>().isOn = true;
            Frames(() => Reported<ClientFSM.DoWork.IndividualUsage.Presentation.SlideShow>(true));
            // The first slide is shown once the sprite's texture is 640 wide.
            Frames(() => image.sprite != null && image.sprite.texture.width == 640);

            // The audio lasts half a second; its end moves the show on to the next slide.
            Frames(() => image.sprite.texture.width == 320);
            // The height confirms that the second image's whole header was read.
            Assert.Equal(200, image.sprite.texture.height);
        }
    }
}
