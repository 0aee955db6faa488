/*
 * Declares an exception type whose only constructor passes a message and inner exception to
 * Exception.
 */
using System;

namespace Dalbeno.Jpk.Common.Mapping
{
    public class CompiledExpressionExecutionException : Exception
    {
        public CompiledExpressionExecutionException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}
