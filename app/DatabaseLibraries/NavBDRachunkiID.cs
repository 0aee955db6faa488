/*
 * Builds the WHERE clause used to list sales VAT documents, reading only their ID and
 * KategoriaDokumentu columns. SetFilter turns each active option of a CFiltrFaktur into an SQL
 * condition. It binds the date bounds as user parameters and passes the finished clause to the
 * base SetFilter.
 */
using BaseClasses;
using BaseClasses.Filters;
using System;
using System.Data;

namespace DatabaseLibraries
{
    ///<summary> nawigator dla tablicy ID rachunków, które znajdują się w VatDokumentSprzedazy </summary>
    public class NavBDRachunkiID : BaseNavigable
    {
        public NavBDRachunkiID() : base("VatDokumentSprzedazy", "IDVatDokumentSprzedazy", string.Empty)
        {
            AddColumn("IDVatDokumentSprzedazy", SqlDbType.Int, false);
            AddColumn("KategoriaDokumentu", SqlDbType.Int, false);
        }

        /// <summary>
        /// Ustawia dynamiczny filtr stosując sie do opcji z CFiltrFaktur
        /// </summary>
        /// <param name="filtr">filtr ustawiania</param>
        public void SetFilter(CFiltrFaktur filtr)
        {
            string aFilter = string.Empty;
            //ustawienie filtra
            if (filtr.StatusDatyOdDo == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                // The date mode picks which date column is compared; if it matches neither branch,
                // no date or category condition is added.
                if (filtr.WyborWedlugDaty == BaseClasses.Enums.DataRejestruVAT.DataSprzedazy)
                {
                    aFilter += "(dDataDokumentu >= @pDataOd and dDataDokumentu < @pDataDo) ";
                    aFilter += "and KategoriaDokumentu != 4 ";  // - odrzucenie proform 
                    SetUserParameter("pDataOd", filtr.DataOd.Date);
                    // The upper bound is midnight after DataDo with a strict "<", so the whole
                    // last day counts: DataDo 31 March gives d < 1 April 00:00.
                    SetUserParameter("pDataDo", filtr.DataDo.Date.AddDays(1));
                }
                else if (filtr.WyborWedlugDaty == BaseClasses.Enums.DataRejestruVAT.DataWystawienia)
                {
                    aFilter += "(dDataPodatkuVAT >= @pDataOd and dDataPodatkuVAT < @pDataDo) ";
                    aFilter += "and KategoriaDokumentu != 4 "; // - odrzucenie proform 
                    SetUserParameter("pDataOd", filtr.DataOd.Date);
                    SetUserParameter("pDataDo", filtr.DataDo.Date.AddDays(1));
                }
            }
            if (filtr.StatusPodmiot == BaseClasses.Enums.Filtr.Status.Aktywny) { aFilter += "and IDPodmiot like " + filtr.IdPodmiotu; }
            if (filtr.StatusKontrahent == BaseClasses.Enums.Filtr.Status.Aktywny) { aFilter += "and IDKontrahent like " + filtr.IdKontrahenta; }
            if (filtr.StatusUzytkownik == BaseClasses.Enums.Filtr.Status.Aktywny) { aFilter += "and IDUzytkownika like " + filtr.IdUzytkownika; }
            if (filtr.StatusBlokada == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                // If Blokada is neither value, the lock status adds no condition.
                if (filtr.Blokada == BaseClasses.Enums.Filtr.Blokada.Zablokowane) aFilter += "and bKsiegowany = 1"; //pobierz zablokowane
                if (filtr.Blokada == BaseClasses.Enums.Filtr.Blokada.Odblokowane) aFilter += "and bKsiegowany = 0"; //pobierz odblokowane                                
            }
            // This is appended in every case, so the clause is never empty and always ends with
            // this condition.
            aFilter += "and sStatusDokumentu = 0 "; // - odrzucenie anulowanych dokumentów 
            aFilter = aFilter.Trim().Replace("and or", "and");//dla bezpieczenstwa
            // Without an active date filter the clause starts with "and". Substring(4) strips "and
            // ", so "and sStatusDokumentu = 0" becomes "sStatusDokumentu = 0".
            if (aFilter.StartsWith("and")) aFilter = aFilter.Substring(4);
            base.SetFilter(aFilter);
        }
    }
}
