namespace Dalbeno.OAuth2.Google
{
    using System;

    /// <summary>
    /// The result after a token has been refreshed
    /// </summary>
    public class RefreshTokenResult
    {
        /// <summary>
        /// The refreshed token
        /// </summary>
        public Token Token { get; private set; }

        /// <summary>
        /// An error message describing why the token refresh failed.
        /// </summary>
        public string ErrorMessage { get; private set; }

        /// <summary>
        /// The occured exception that caused the token refresh to fail.
        /// </summary>
        public Exception Exception { get; private set; }

        /// <summary>
        /// Return a result indicating wheather the token refresh succeeded.
        /// </summary>
        public bool IsOk { get; private set; }

        /// <summary>
        /// Success result: IsOk is true and Token is the new token, which carries over the previous
        /// refresh token.
        /// </summary>
        internal RefreshTokenResult(Token token)
        {
            Token = token;
            IsOk = true;
        }

        /// <summary>
        /// Failure result: IsOk is false, Token stays null, and Exception is the faulted task's
        /// AggregateException.
        /// </summary>
        internal RefreshTokenResult(string errorMessage, Exception exception)
        {
            ErrorMessage = errorMessage;
            Exception = exception;
            IsOk = false;
        }
    }
}
