/*
 * Records the result of a VAT status check for a tax number as one WeryfikacjaStatusuVat entry.
 * The entry has no contractor ID and carries the current time and the logged-in user's Id and
 * name.
 */
using BaseClasses;
using BaseClasses.Interfaces.Functional;
using DatabaseLibraries.DatabaseObjectProvider.WeryfikacjeKontrahenta;
using System;
using System.Collections.Generic;

namespace DatabaseLibraries.DatabaseObjectProvider
{
    public class StatusVATKontrahentaSaver : IStatusVATKontrahentaSaver
    {
        public StatusVATKontrahentaSaver()
        { }

        /// <summary>
        /// DataSprawdzenia and DCDate each read DateTime.Now separately, so the two values can
        /// differ slightly.
        /// </summary>
        public void SaveStatus(string nip, string status)
        {
            WeryfikacjaStatusuVat.ZapiszWeryfikacje
                (
                    new List<WeryfikacjaStatusuVat>
                    {
                        new WeryfikacjaStatusuVat
                        {
                            KontrahentID = null,
                            KontrahentNIP = nip,
                            DataSprawdzenia = DateTime.Now,
                            StatusVAT = status,
                            DCDate = DateTime.Now,
                            DCUserID = CCommonSettings.CurrentUserProfile.Id,
                            DCUserName = CCommonSettings.CurrentUserProfile.Nazwa
                        }
                    }
                );
        }
    }
}
