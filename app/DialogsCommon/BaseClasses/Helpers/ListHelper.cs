/*
 * Tells whether a list has elements; a null list throws ArgumentNullException rather than counting
 * as empty.
 */
using System;
using System.Collections.Generic;

namespace BaseClasses.Helpers
{
  internal static class ListHelper
  {
    internal static bool IsNotEmpty<T>(List<T> list)
    {
      if (list == null)
        throw new ArgumentNullException();

      return list.Count != 0;
    }
  }
}
