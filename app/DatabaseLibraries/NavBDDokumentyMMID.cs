/*
 * Defines a navigable over a three-column MM ID table (ID, warehouse, contractor). Its SetFilter
 * turns a CFiltrMagazynu into a parameterized WHERE fragment on Dokumenty_MM: the warehouse
 * condition is always present, and the others are added only when their status is Aktywny.
 */
using System.Data;

using BaseClasses.Consts;

namespace DatabaseLibraries
{
    public class NavBDDokumentyMMID : BaseNavigable
    {
        public NavBDDokumentyMMID()
            : base(TableNames.TABELA_DOKUMENTY_MM_ID, TableNames.TABELA_DOKUMENTY_MM_ID_ID)
        {
            AddColumn(TableNames.TABELA_DOKUMENTY_MM_ID_ID, SqlDbType.Int);
            AddColumn(TableNames.TABELA_DOKUMENTY_MM_ID_IDMAGAZYN, SqlDbType.Int);
            AddColumn(TableNames.TABELA_DOKUMENTY_MM_ID_IDKONTRAHENT, SqlDbType.Int);
        }

        public void SetFilter(BaseClasses.Filters.CFiltrMagazynu filtr)
        {
            string filter = string.Empty;
            filter = @"(Dokumenty_MM.DokumentyMM_IDMagazyn = @p_idMagazyn)";
            this.SetUserParameter("@p_idMagazyn", filtr.IdMagazynu);

            if (filtr.StatusDatyOdDo == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                filter += @" AND (Dokumenty_MM.DokumentyMM_DataWystawienia >= dbo.DodajSkladnikiDatyIGodziny(@dataOd, Dokumenty_MM.DokumentyMM_Godzina)) AND ";
                filter += "(Dokumenty_MM.DokumentyMM_DataWystawienia < dbo.DodajSkladnikiDatyIGodziny(@dataDo, Dokumenty_MM.DokumentyMM_Godzina))";

                SetUserParameter("@dataOd", filtr.DataOd.Date);
                SetUserParameter("@dataDo", filtr.DataDo.Date.AddDays(1));
            }

            if (filtr.StatusPodmiot == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                filter += " AND (DokumentyMM_IDKontrahent = @p_Kontrahent)";
                SetUserParameter("@p_Kontrahent", filtr.IdPodmiotu);
            }

            if (filtr.StatusWaluta == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                filter += " AND (Waluty.Waluty_Symbol = @p_Waluta)";
                SetUserParameter("@p_Waluta", filtr.SymbolWaluty);
            }

            // This condition is appended in every case, so rows with a null
            // DokumentyMM_PersonelToParyfikowane are always excluded.
            filter += " AND(Dokumenty_MM.DokumentyMM_PersonelToParyfikowane is not null)";

            filter = filter.Trim().Replace("((", "(");
            if (filter.StartsWith("AND"))
            {
                filter = filter.Substring(4);
            }

            SetFilter(filter);
        }
    }
}
