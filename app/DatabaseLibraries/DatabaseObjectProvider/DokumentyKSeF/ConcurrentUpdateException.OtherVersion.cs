/*
 * Exception type for concurrent updates, built from a message alone.
 */
using System;

namespace DatabaseLibraries.DatabaseObjectProvider.DokumentyKSeF
{
  public class ConcurrentUpdateException : Exception
  {
    public ConcurrentUpdateException(string message) : base(message) { }
  }
}
