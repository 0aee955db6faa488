/*
 * A lightweight navigator over Korekty_faktur_zakupu that selects only the id and owner columns.
 * Its SetFilter turns a CFiltrFaktur date range, contractor and purchasing entity into a WHERE
 * fragment.
 */
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using System.Data;

namespace DatabaseLibraries
{
    public class NavBDKorektyZakupuID : BaseNavigable
    {
        public NavBDKorektyZakupuID() : base("Korekty_faktur_zakupu", "dokument_id", string.Empty)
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
                    int DataOd = DateTimeHelper.ToInt(filtr.DataOd);
                    int DataDo = DateTimeHelper.ToInt(filtr.DataDo);

                    wyrazenie += " AND (DataRejestruVAT BETWEEN " + DataOd;
                    wyrazenie += " AND " + DataDo;
                }
                else if (filtr.WyborWedlugDaty == DataRejestruVAT.DataSprzedazy)
                {
                    // The delivery-date range uses parameters, with DataDo moved to the next
                    // midnight so the last day is still included by <.
                    wyrazenie += "((data_dostawy >= @data_od";
                    wyrazenie += " AND data_dostawy < @data_do)";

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
                // The entity filter tests Id_zakupywanego_podmiotu, not Id_podmiotu.
                wyrazenie += " AND Id_zakupywanego_podmiotu = " + filtr.IdPodmiotu;
            }

            // Only the date branches add "(", and each leaves exactly one open, so a single ")"
            // closes it after the later clauses.
            if (wyrazenie.Contains("("))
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
