/*
 * Exception type that only passes a message to its base Exception.
 */
using System;

namespace DatabaseLibraries.DatabaseObjectProvider.DokumentyKSeF
{
    public class ConcurrentUpdateException
        : Exception
    {
        public ConcurrentUpdateException(string message) : base(message)
        {
        }
    }
}
