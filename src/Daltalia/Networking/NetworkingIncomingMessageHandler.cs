/*
 * Routes each incoming network message to a handler method chosen by the message's id. The
 * constructor pairs each name in the message collection with a method called that name plus
 * "Handler" and checks its signature. HandleIncomingMessages then reads messages one by one and
 * calls the matching method with the message and its byte array attachment.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;
using System.Collections.Generic;
using UnityEngine;

namespace Daltalia.Networking
{
	public class NetworkingIncomingMessageHandler : NetworkingIncomingMessageHandlerBase 
	{
		public delegate void Handler (NetworkMessage message);
		
		Dictionary <string, Delegate> messagesHandlers;
		
		public NetworkingIncomingMessageHandler (MessageCollection messageCollection)
		{
			// Search message handlers
			messagesHandlers = new Dictionary<string, Delegate> ();
			Type type = GetType ();
			
			foreach (var pair in messageCollection.MessageTypes) {
				var messageHandlerName = pair.Key;
				var messageType = pair.Value;
			
				string handlerName = messageHandlerName + "Handler";
				// GetType returns the runtime subclass, and DeclaredOnly limits the search to
				// non-public instance methods declared on that exact class. For a key of "Chat"
				// the method sought is ChatHandler.
				MethodInfo methodInfo = type.GetMethod (handlerName, BindingFlags.DeclaredOnly | BindingFlags.Instance| BindingFlags.NonPublic);
				
				if (methodInfo == null)
					continue;
				
				Delegate messageDelegate = null;
				try {
					// The Action takes the runtime class as its first parameter, so the method
					// must take just the message type and a byte array. A mismatch throws here,
					// and that message type gets no handler.
					messageDelegate = Delegate.CreateDelegate (Expression.GetActionType (type, messageType, typeof(byte[])), methodInfo);
				}
				catch (Exception exception) {
					UnityEngine.Debug.LogError ("NetworkingIncomingMessageHandler. Incorrect handler for message \"" + messageType.Name + "\". Error: " + exception.Message);
					continue;
				}
				
				messagesHandlers.Add (messageHandlerName, messageDelegate);				
			}
		}
		
		Dictionary <string, Delegate>  MessagesHandlers { get { return messagesHandlers; } }
		
		protected override void HandleIncomingMessages ()
		{
			byte[] attachment;
			NetworkMessage message = Session.ReceiveMessage (out attachment);
			
			// The loop runs until ReceiveMessage returns null, so one call handles every message
			// available by then.
			while (message != null) {
				Delegate handler;
				
				if (MessagesHandlers.TryGetValue (message._msg_id_, out handler)) {
					try {
						// The delegate is not called. The method is invoked by reflection on this
						// instance, so the handler's own exceptions arrive wrapped in
						// TargetInvocationException.
						handler.Method.Invoke (this, new object[] { message, attachment });
					}
					catch (TargetInvocationException exception) 
					{
						UnityEngine.Debug.Log ("NetworkingIncomingMessageHandler. " + "Exception \"" + exception.InnerException.Message + "\" occurs in invocation handler \"" + exception.InnerException.TargetSite.Name + "\" in \"" + exception.InnerException.TargetSite.DeclaringType + "\"." + exception.InnerException.StackTrace);
					}
					catch (Exception exception) {
						UnityEngine.Debug.Log ("NetworkingIncomingMessageHandler. Exception in handler invoke: " + exception.Message);
					}
				} else {
					UnityEngine.Debug.LogError ("NetworkingIncomingMessageHandler. There is no handler for message " + message._msg_id_);
				}

				message = Session.ReceiveMessage (out attachment);
			}
			
		}
	}
}
