/*
 * Answers questions about entities: an existence check queried directly from the database, and
 * lookups in the in-memory cache by ID or by NIP.
 */
using System.Linq;
using BaseClasses;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using DatabaseLibraries.DatabaseObjectProvider.Cache;

namespace DatabaseLibraries.DatabaseObjectProvider.Helpers
{
  public class PodmiotyHelper
  {
    public PodmiotyHelper()
    {
    }

    public static bool IstniejePodmiot(int idPodmiotu)
    {
      using (var connection = new CBDConnectionBase())
      {
        // UNION ALL counts matching rows in both PODMIOTY and OPIEKUNOWIE, and the result is true
        // only for exactly one row. An ID present in both tables therefore yields false.
        return connection.ExecuteScalar(string.Format("SELECT COUNT(*) AS ILOSC FROM \r\n  (SELECT PODMIOTY.ID_PODMIOTU FROM PODMIOTY WHERE PODMIOTY.ID_PODMIOTU = {0} \r\n   UNION  ALL \r\nSELECT OPIEKUNOWIE.ID_OPIEKUNA AS ID_GRUPY FROM OPIEKUNOWIE WHERE OPIEKUNOWIE.ID_OPIEKUNA = {0})", 
          (object) idPodmiotu)).ToInt(0) == 1;
      }
    }

    public static IPodmiot DajPodmiot(int idPodmiotu)
    {
      var entity = DatabaseCache.Cache.Podmioty.FirstOrDefault(p => p.ID == idPodmiotu);
      if (entity == null)
        throw new EExPodmioty("12");
      return entity;
    }

    /// <summary>
    /// NIPs are compared on their digits only. With several matches, the one with idPodmiotu is
    /// returned, and First throws if none has it.
    /// </summary>
    public static IPodmiot DajPodmiot(string nipAsString, int idPodmiotu = 1)
    {
      var source = DatabaseCache.Cache.Podmioty.Where(p =>
        ValidationHelper.ExtractDigits(p.Nip) == ValidationHelper.ExtractDigits(nipAsString)).ToList();
      if (source.Count == 1)
        return source.First();
      if (source.Count > 1)
        return source.First(p => p.ID == idPodmiotu);
      throw new EExPodmioty("12");
    }
  }
}
