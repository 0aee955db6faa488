namespace Dalbeno.OAuth2.Google
{
    using System;

    /// <summary>
    /// The result after an authorization flow has been executed.
    /// </summary>
    public class AuthorizationResult
    {
        /// <summary>
        /// The token resulting from the authorization flow.
        /// </summary>
        public Token Token { get; private set; }

        /// <summary>
        /// An error message describing why the autorization flow failed.
        /// </summary>
        public string ErrorMessage { get; private set; }

        /// <summary>
        /// The occured exception that caused the authorization flow to fail.
        /// </summary>
        public Exception Exception { get; private set; }

        /// <summary>
        /// Return a result indicating wheather the authorization flow succeeded.
        /// </summary>
        public bool IsOk { get; private set; }

        /// <summary>
        /// Success result: IsOk is true and Token is set, while ErrorMessage and Exception stay
        /// null.
        /// </summary>
        internal AuthorizationResult(Token token)
        {
            Token = token;
            IsOk = true;
        }

        /// <summary>
        /// Failure result: IsOk is false and Token stays null, so callers check IsOk before reading
        /// Token.
        /// </summary>
        internal AuthorizationResult(string errorMessage, Exception exception)
        {
            ErrorMessage = errorMessage;
            Exception = exception;
            IsOk = false;
        }
    }
}
