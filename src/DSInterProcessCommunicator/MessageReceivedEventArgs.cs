/*
 * Carries the deserialized object that a server hands to its message handlers.
 */
using System;

namespace DSInterProcessCommunicator
{
	public class MessageReceivedEventArgs : EventArgs
	{
		public object Message { get; set; }
	}
}
