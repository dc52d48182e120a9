/*
 * Wraps a TCP client's stream in an SslStream and hands the client and stream to a callback. Build
 * authenticates at once on the calling thread. BeginBuild starts an asynchronous handshake, and
 * Update must then be polled until it passes the outcome to the stored callback. The three private
 * fields hold a single pending build between those calls. Server certificates are checked against
 * a pinned certificate when one is set.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using UnityEngine;

namespace Daltalia.Networking
{
	public class NetworkingSSLStreamBuilder : NetworkingStreamBuilder 
	{
		#region Fields
		public X509Certificate Certificate; 
		public string Login;
		Action<TcpClient, Stream> buildCallback;
		TcpClient tcpClient;
		IAsyncResult authenticateAsyncResult;
		#endregion
		
		#region Constructors
		public NetworkingSSLStreamBuilder (X509Certificate certificate, string login)
		{
			Certificate = certificate;
			Login = login;
		}
		#endregion
		
		#region Public Methods
		public void Build (TcpClient client, Action<TcpClient, Stream> callback)
		{
			SslStream stream = new SslStream (client.GetStream (),
													false, 
													new RemoteCertificateValidationCallback (ValidateServerCert), 
													null);
												
			// With a null Login no handshake is made, and the stream is passed on unauthenticated.
			// A failed handshake throws to the caller.
			if (Login != null)
			{
				stream.AuthenticateAsClient (Login);
			}
			
			callback (client, stream);
		}
		
		public void BeginBuild (TcpClient client, Action<TcpClient, Stream> callback)
		{
			try
			{
			SslStream stream = new SslStream (client.GetStream (),
													false, 
													new RemoteCertificateValidationCallback (ValidateServerCert), 
													null);
												
			// Only one pending build is tracked, so a second BeginBuild before Update delivers
			// replaces this callback and client.
			buildCallback = callback;
			tcpClient = client;
												
			authenticateAsyncResult = stream.BeginAuthenticateAsClient (Login, ProcessAuthenticateAsClientCallback, stream);
			}
			catch (Exception exception)
			{
				Debug.Log (exception.GetType() + ": " + exception.Message);
				client.Close ();
				// On a synchronous failure the callback runs at once with a null stream, not later
				// through Update.
				callback (client, null);
			}
		}
		
		public void Update ()
		{
			// Update does nothing until a handshake is pending. It then invokes the callback on
			// whichever thread polls it, once completion is seen.
			if (authenticateAsyncResult == null)
				return;
			
			if (authenticateAsyncResult.IsCompleted) 
			{
				SslStream stream = (SslStream)authenticateAsyncResult.AsyncState;
				// Also fires after a failed handshake, with a null stream and a closed client.
				if (!stream.IsAuthenticated)
				{
					tcpClient.Close ();
					stream = null;
				}
				buildCallback (tcpClient, stream);
				
				buildCallback = null;
				tcpClient = null;
				authenticateAsyncResult = null;
			}
		}
		#endregion
		

		#region Private Methods
		void ProcessAuthenticateAsClientCallback (IAsyncResult ar) 
		{
			SslStream stream = (SslStream)ar.AsyncState;
			
			try {
				stream.EndAuthenticateAsClient (ar);
			}
			catch (Exception exception)
			{
				// This runs on the asynchronous callback's thread. Closing the client here leaves
				// the stream unauthenticated for Update to report.
				tcpClient.Close ();
				Debug.LogException (exception);
			}
		}
		
		bool ValidateServerCert (object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
		{
			// A pinned certificate overrides policy errors: only an equal certificate passes.
			// Without one, the standard chain and name checks must report no errors.
			if (Certificate != null)
				return certificate != null && certificate.Equals (Certificate);
			
			return sslPolicyErrors == SslPolicyErrors.None;
		}
		
		#endregion
	}
}
