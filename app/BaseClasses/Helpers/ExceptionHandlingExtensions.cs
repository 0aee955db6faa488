using System;

namespace BaseClasses.Helpers
{
    /// <summary>
    /// ErrorHelper.HandleException in the form its callers write: ex.HandleException().
    /// </summary>
    public static class ExceptionHandlingExtensions
    {
        public static void HandleException(this Exception exception) => ErrorHelper.HandleException(exception);
    }
}
