/*
 * Sends one profile request to every registered handler in registration order, synchronously. With
 * no handlers registered, Handle does nothing.
 */
using System.Collections.Generic;

namespace PolaDodatkowe.Profile
{
	public class ApplyProfileMediator
	{
		private readonly List<IApplyProfileRequestHandler> _handlers;

		public ApplyProfileMediator()
		{
			_handlers = new List<IApplyProfileRequestHandler>();
		}

		public void RegisterHandler(IApplyProfileRequestHandler handler)
		{
			_handlers.Add(handler);
		}

		public void Handle(ApplyProfileRequest request)
		{
			foreach(var handler in _handlers)
			{
				handler.Handle(request);
			}
		}
	}
}
