/*
 * Overridable UTC clock, read by Token.ShouldRefresh through the replaceable Default instance.
 */
using System;

namespace Dalbeno.OAuth2.MicrosoftGraph.Helpers
{
	internal class DateTimeProvider
	{
		public static DateTimeProvider Default = new DateTimeProvider();

		public virtual DateTime UtcNow { get { return DateTime.UtcNow; } }
	}
}
