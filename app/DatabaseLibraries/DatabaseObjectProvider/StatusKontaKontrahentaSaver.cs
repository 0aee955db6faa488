/*
 * Records the result of a bank-account check for a tax number as one WeryfikacjaNumeruKonta entry.
 * The entry is not linked to any contractor record and is stamped with the current time and the
 * logged-in user.
 */
using BaseClasses;
using BaseClasses.Interfaces.Functional;
using DatabaseLibraries.DatabaseObjectProvider.WeryfikacjeKontrahenta;
using System;
using System.Collections.Generic;

namespace DatabaseLibraries.DatabaseObjectProvider
{
    public class StatusKontaKontrahentaSaver : IStatusKontaKontrahentaSaver
    {
        public StatusKontaKontrahentaSaver()
        { }

        /// <summary>
        /// Builds a single-element list because ZapiszWeryfikacje takes a list.
        /// CCommonSettings.CurrentUserProfile must be set, since its Id and Nazwa are read here.
        /// </summary>
        public void SaveStatus(string nip, string konto, string requestID, string status)
        {
            WeryfikacjaNumeruKonta.ZapiszWeryfikacje
                (
                    new List<WeryfikacjaNumeruKonta>
                    {
                        new WeryfikacjaNumeruKonta
                        {
                            // The check is keyed only by NIP and account, not by a contractor ID.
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
                    }
                );
        }
    }
}
