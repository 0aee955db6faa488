/*
 * Event data that carries one text message for a message-reported event.
 */
using System;

namespace Sklepy.BaseLinker
{
	public class MessageReportedEventArgs : EventArgs
	{
		public string Message { get; set; }
	}
}
