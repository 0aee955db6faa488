/*
 * Extension that turns a null value into DBNull.Value for DataRow cells.
 */
using System;

namespace DatabaseLibraries.DatabaseObjectProvider.SklepPS
{
  public static class DBNullHelpers
  {
    public static object ValueOrDBNull(this object value)
    {
      return value ?? DBNull.Value;
    }
  }


}
