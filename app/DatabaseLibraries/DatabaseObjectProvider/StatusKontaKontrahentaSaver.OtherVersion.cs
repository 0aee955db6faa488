/*
 * Records one bank-account check result for a tax number as a WeryfikacjaNumeruKonta entry, with
 * no contractor ID and stamped with the current user and local time. The single entry is wrapped
 * in a list because ZapiszWeryfikacje takes a list.
 */
using System;
using System.Collections.Generic;
using BaseClasses;
using BaseClasses.Interfaces.Functional;
using DatabaseLibraries.DatabaseObjectProvider.WeryfikacjeKontrahenta;

namespace DatabaseLibraries.DatabaseObjectProvider
{
  public class StatusKontaKontrahentaSaver : IStatusKontaKontrahentaSaver
  {
    public StatusKontaKontrahentaSaver()
    {
    }

    public void SaveStatus(string nip, string konto, string requestID, string status)
    {
      WeryfikacjaNumeruKonta.ZapiszWeryfikacje(new List<WeryfikacjaNumeruKonta>
      {
        new WeryfikacjaNumeruKonta
        {
          // DateTime.Now is read twice, so DataSprawdzenia and DCDate can differ by a few ticks.
          KontrahentID = null,
          KontrahentNIP = nip,
          KontrahentKonto = konto,
          DataSprawdzenia = DateTime.Now,
          RequestID = requestID,
          StatusKonta = status,
          DCDate = DateTime.Now,
          DCUserID = CCommonSettings.CurrentUserProfile.Id,
          DCUserName = CCommonSettings.CurrentUserProfile.Nazwa
        }
      });
    }
  }
}
