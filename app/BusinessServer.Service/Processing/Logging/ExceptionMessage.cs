/*
 * Keys for the short texts ExceptionContentResolver substitutes for known failures.
 */
namespace BusinessServer.Service.Processing.Logging
{
    public enum ExceptionMessage
    {
        SessionAuthorizationFailed,
        SessionInitFailure,
        RequestsLimitReached
    }
}
