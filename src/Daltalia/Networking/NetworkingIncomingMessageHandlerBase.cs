/*
 * Base handler that owns a NetworkSession and drives it from Update. Subclasses hook into
 * initialization, incoming messages and closing through protected virtual methods. Initialize must
 * run first, since it stores the session the other members use.
 */
namespace Daltalia.Networking
{
    public class NetworkingIncomingMessageHandlerBase
    {
        private NetworkSession session;

        protected NetworkSession Session
        {
            get
            {
                return session;
            }
        }

        public void Initialize(NetworkSession session)
        {
            this.session = session;
            _Initialize();
        }

        public void Close()
        {
            session.Close();
            // The close hook runs after the session has been closed.
            ConnectionClosed();
        }

        public void Update()
        {
            if (session == null)
            {
                return;
            }

            // session.Update decodes the raw frames before HasIncomingMessages checks the decoded
            // queue.
            session.Update();

            if (session.HasIncomingMessages())
            {
                HandleIncomingMessages();
            }
        }

        public void ConnectionClosed()
        {
            _ConnectionClosed();
        }

        protected virtual void _ConnectionClosed()
        {
        }

        protected virtual void _Initialize()
        {
        }

        protected virtual void HandleIncomingMessages()
        {
        }
    }
}
