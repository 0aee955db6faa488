using System;

namespace Dalbeno.OAuth2.Google
{
    /// <summary>
    /// The result after information about a token has been fetched
    /// </summary>
    public class GetTokenInfoResult
    {
        /// <summary>
        /// An error message describing why the fetching information failed.
        /// </summary>
        public string ErrorMessage { get; private set; }

        /// <summary>
        /// The occured exception that caused fetching the information to fail.
        /// </summary>
        public Exception Exception { get; private set; }

        /// <summary>
        /// Return a result indicating wheather fetching the information succeeded.
        /// </summary>
        public bool IsOk { get; private set; }

        /// <summary>
        /// The additional information about the token
        /// </summary>
        public TokenInfo TokenInfo { get; private set; }

        /// <summary>
        /// Success result: IsOk is true and TokenInfo holds the deserialized response, while
        /// ErrorMessage and Exception stay null.
        /// </summary>
        internal GetTokenInfoResult(TokenInfo tokenInfo)
        {
            TokenInfo= tokenInfo;
            IsOk = true;
        }

        /// <summary>
        /// Failure result: IsOk is false and TokenInfo stays null. When built by GoogleOAuth2,
        /// Exception is the task's AggregateException wrapping the handler's error.
        /// </summary>
        internal GetTokenInfoResult(string errorMessage, Exception exception)
        {
            ErrorMessage = errorMessage;
            Exception = exception;
            IsOk = false;
        }
    }
}
