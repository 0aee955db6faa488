/*
 * Records one VAT status check for a tax number as a WeryfikacjaStatusuVat entry, with no
 * contractor ID and stamped with the current user and local time, passed as a one-item list.
 */
using System;
using System.Collections.Generic;
using BaseClasses;
using BaseClasses.Interfaces.Functional;
using DatabaseLibraries.DatabaseObjectProvider.WeryfikacjeKontrahenta;

namespace DatabaseLibraries.DatabaseObjectProvider
{
  public class StatusVATKontrahentaSaver : IStatusVATKontrahentaSaver
  {
    public StatusVATKontrahentaSaver()
    {
    }

    public void SaveStatus(string nip, string status)
    {
      WeryfikacjaStatusuVat.ZapiszWeryfikacje(new List<WeryfikacjaStatusuVat>
      {
        new WeryfikacjaStatusuVat
        {
          // Both timestamps read DateTime.Now separately and may differ slightly.
          KontrahentID = null,
          KontrahentNIP = nip,
          DataSprawdzenia = DateTime.Now,
          StatusVAT = status,
          DCDate = DateTime.Now,
          DCUserID = CCommonSettings.CurrentUserProfile.Id,
          DCUserName = CCommonSettings.CurrentUserProfile.Nazwa
        }
      });
    }
  }
}
