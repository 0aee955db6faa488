/*
 * A lightweight navigator over Korekty_sprzedazy that selects only the id and owner columns. Its
 * SetFilter builds a WHERE fragment from a CFiltrFaktur by date, contractor, entity and the OSS
 * flag.
 */
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using System.Data;

namespace DatabaseLibraries
{
    public class NavBDKorektySprzedazyID : BaseNavigable
    {
        public NavBDKorektySprzedazyID() : base("Korekty_sprzedazy", "dokument_id", string.Empty)
        {
            AddColumn("dokument_id", SqlDbType.Int);
            AddColumn("Id_zakupywanego_podmiotu", SqlDbType.Int);
            AddColumn("Id_podmiotu", SqlDbType.Int);
        }

        public void SetFilter(CFiltrFaktur filtr)
        {
            string wyrazenie = string.Empty;

            if (filtr.StatusDatyOdDo == Filtr.Status.Aktywny)
            {
                if (filtr.WyborWedlugDaty == DataRejestruVAT.DataWystawienia)
                {
                    // The DataWystawienia branch compares DataRejestruVAT with dates turned into
                    // integers by DateTimeHelper.ToInt. It opens a parenthesis that stays open
                    // across the later clauses.
                    int DataOd = DateTimeHelper.ToInt(filtr.DataOd);
                    int DataDo = DateTimeHelper.ToInt(filtr.DataDo);

                    wyrazenie += " AND (DataRejestruVAT BETWEEN " + DataOd;
                    wyrazenie += " AND " + DataDo;
                }
                else if (filtr.WyborWedlugDaty == DataRejestruVAT.DataSprzedazy)
                {
                    wyrazenie += "((sprzedaz_dostawa_data >= @data_od";
                    wyrazenie += " AND sprzedaz_dostawa_data < @data_do)";

                    SetUserParameter("@data_od", filtr.DataOd.Date);
                    SetUserParameter("@data_do", filtr.DataDo.Date.AddDays(1));
                }
            }

            if (filtr.StatusKontrahent == Filtr.Status.Aktywny)
            {
                wyrazenie += " AND Id_kontrahenta = " + filtr.IdKontrahenta;
            }

            if (filtr.StatusPodmiot == Filtr.Status.Aktywny)
            {
                wyrazenie += " AND Id_podmiotu = " + filtr.IdPodmiotu;
            }

            if (filtr.StatusProceduraOSS == Filtr.Status.Aktywny)
            {
                if (filtr.ProceduraOSS)
                {
                    // ISNULL makes a NULL procedura_OSS count as 0.
                    wyrazenie += " AND (ISNULL(procedura_OSS, 0) = 1)";
                }
                else
                {
                    wyrazenie += " AND (ISNULL(procedura_OSS, 0) = 0)";
                }
            }

            // The ")" added whenever the date filter is on closes that parenthesis after all later
            // clauses. For example, " AND (DataRejestruVAT BETWEEN a AND b AND Id_podmiotu = 3)"
            // becomes "(DataRejestruVAT BETWEEN a AND b AND Id_podmiotu = 3)" once the leading AND
            // is cut.
            if (filtr.StatusDatyOdDo == Filtr.Status.Aktywny)
            {
                wyrazenie += @")";
            }

            wyrazenie = wyrazenie.Trim().Replace("AND )", ")");

            if (wyrazenie.StartsWith("AND"))
            {
                wyrazenie = wyrazenie.Substring(4);
            }

            SetFilter(wyrazenie);
        }
    }
}
