/*
 * Reads guid/code pairs from the localization table named by the provider and returns them as
 * LocalizationCode items.
 */
using System.Collections.Generic;
using System.Data;
using BaseClasses.Helpers;

// ReSharper disable once CheckNamespace
namespace Localization.NewLocalization
{
  /// <summary>
  /// Odczyt kodów lokalizacji z bazy danych.
  /// </summary>
  internal sealed partial class LocalizationCodesReader
  {
    /// <summary>
    /// Deferred iterator: the query runs on first enumeration, and the reader is disposed when the
    /// loop ends or the enumerator is disposed.
    /// </summary>
    public static IEnumerable<LocalizationCode> ReadCodes(IDbCommand command, LocalizationDataProvider provider)
    {
      // The table name is taken from the provider.
      command.CommandText = m.a(-601902381) + provider.DbTableName + m.a(-601902584);
      using (var reader = command.ExecuteReader())
      {
        while (reader.Read())
        {
          var guid = DataGettingHelper.ToGuidOrEmpty(reader[m.a(-602177691)]);
          var code = DataGettingHelper.ToString(reader[m.a(-602247507)]);
          yield return new LocalizationCode(guid, code);
        }
      }
    }
  }
}
