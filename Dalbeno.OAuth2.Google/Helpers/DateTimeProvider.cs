/*
 * Supplies the current UTC time through a virtual property; Token.ShouldRefresh reads it through
 * the replaceable static Default.
 */
using System;

namespace Dalbeno.OAuth2.Google.Helpers
{
    public class DateTimeProvider
    {
        public static DateTimeProvider Default = new DateTimeProvider();

        public virtual DateTime UtcNow
        {
            get { return DateTime.UtcNow; }
        } 
    }
}
