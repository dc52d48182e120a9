/*
 * Defines a base exception for this namespace and a subtype, each passing a message and optional
 * inner exception to its base class.
 */
using System;

namespace Daltalia.FSM
{
	public class FSMException : Exception {
		public FSMException(string message) : base(message) {}
		public FSMException(string message, Exception innerException) : base(message, innerException) {}
	}

	/// <summary>
	/// Because this derives from FSMException, a handler catching FSMException also catches it.
	/// </summary>
	public class SetStartParamsException : FSMException {
		public SetStartParamsException(string message) : base(message) {}
		public SetStartParamsException(string message, Exception innerException) : base(message, innerException) {}
	}
}
