/*
 * Carries the result of one call: the status code plus either an error message or typed data,
 * depending on which internal constructor is used.
 */
using System;
using System.Net;


namespace Dalbeno.Vat
{
    /// <summary>Object returned by the API.</summary>
    public class ApiResponse<T>
    {
        /// <summary>
        /// Data is left at default(T).
        /// </summary>
        internal ApiResponse(int statusCode, string errorMessage)
        {
            HttpStatusCode = statusCode;
            ErrorMessage = errorMessage;
        }

        internal ApiResponse(int statusCode, T data)
        {
            HttpStatusCode = statusCode;
            Data = data;
        }

        public int HttpStatusCode { get; private set; }

        public string ErrorMessage { get; private set; }

        public T Data { get; private set; }
    }
}
