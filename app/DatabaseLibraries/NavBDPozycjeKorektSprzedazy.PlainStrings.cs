/*
 * Reads sales corrections from the Kupiec.vKorektySprzedazy view, keyed by Id. It adds the number,
 * internal number and Akronim from Kupiec.vFaktureSprzedazy, plus extra values from
 * Kupiec.vKorektySprzedazyDodatkowe. SetFilter builds the WHERE text from a CFiltrFaktur, but it
 * reads only the date and entity settings of that filter.
 */
using System;
using System.Data;

namespace DatabaseLibraries
{
    /// <summary>
    /// The constructor's column list and joins decide which fields the rows returned through the
    /// base class carry.
    /// </summary>
    public class NavBDPozycjeKorektSprzedazy : BaseNavigable
    {
        /// <summary>
        /// Konstruktor nawigatora do odczytu pozycji korekt sprzedaży
        /// </summary>        
        public NavBDPozycjeKorektSprzedazy()
            : base("Kupiec.vKorektySprzedazy", "Id", string.Empty)
        {
            AddColumn("Id", SqlDbType.Int, false);
            AddColumn(FakturaId.Column, SqlDbType.Int, false);
            AddColumn("Okres", SqlDbType.Int, false);
            AddColumn("KodSystemowy", SqlDbType.VarChar, false);
            AddColumn("NumerOryginalu", SqlDbType.VarChar, false);
            AddColumn("Dzialanie", SqlDbType.NVarChar, false);
            AddColumn("DataWystawienia", SqlDbType.DateTime, false);
            AddColumn("DataSprzedazy", SqlDbType.DateTime, false);
            AddColumn("DataObowiazaniaVat", SqlDbType.DateTime, false);
            AddColumn("PlatnoscWartoscDokumentu", SqlDbType.Float, false);
            AddColumn("Wartosc", SqlDbType.Float, false);
            AddColumn("ModulFinansujacy", SqlDbType.VarChar, false);
            AddColumn("IdentyfikatorUnikalny", SqlDbType.VarChar, false);
            AddColumn("IdentyfikatorKrajowy", SqlDbType.VarChar, false);
            AddColumn("JednostkaId", SqlDbType.Int, false);
            // Columns named with a view are fetched from that view and matched to the correction
            // rows through the join conditions below.
            AddColumn("Kupiec.vFaktureSprzedazy", "NumerWlasny", SqlDbType.Int, false, null, null, false);
            AddColumn("Kupiec.vFaktureSprzedazy", "NumerWew", SqlDbType.VarChar, false, null, null, false);
            AddColumn("Kupiec.vFaktureSprzedazy", "Akronim", SqlDbType.Decimal, false, null, null, false);
            AddColumn("Kupiec.vKorektySprzedazyDodatkowe", "Dostepne", SqlDbType.Float, false, null, null, false);
            AddColumn("Kupiec.vKorektySprzedazyDodatkowe", "PlatnoscCzyStorno", SqlDbType.Float, false, null, null, false);
            AddColumn("Kupiec.vKorektySprzedazyDodatkowe", "BrakVat", SqlDbType.SmallInt, false, null, null, false);
            AddColumn("Kupiec.vKorektySprzedazyDodatkowe", "ProAkronim", SqlDbType.Decimal, false, null, null, false);

            // Both the invoice view and the extra view are linked on NumerWlasny and JednostkaId
            // only.
            AddJoinCondition("NumerWlasny = tabela.NumerWlasny", false);
            AddJoinCondition("JednostkaId = tabela.JednostkaId", false);
        }

        /// <summary>
        /// Ustawia filtry na podstawie przekazanego filtra
        /// </summary>
        /// <param name="filtr">Filtr</param>
        public void SetFilter(BaseClasses.Filters.CFiltrFaktur filtr)
        {
            string tmpFilter = string.Empty;

            if (filtr.StatusDatyOdDo == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                if (filtr.WyborWedlugDaty == BaseClasses.Enums.DataRejestruVAT.DataWystawienia) //od daty wystawienia do
                {
                    // For issue dates, both bounds are turned into ints by DateTimeHelper.ToInt
                    // and written into the text, and DataDo is taken inclusively with "<=".
                    int dataOd = BaseClasses.Helpers.DateTimeHelper.ToInt(filtr.DataOd);
                    int dataDo = BaseClasses.Helpers.DateTimeHelper.ToInt(filtr.DataDo);
                    tmpFilter = tmpFilter + " AND DataWystawienia >= " + dataOd;
                    tmpFilter = tmpFilter + " AND DataWystawienia <= " + dataDo;
                }
                else if (filtr.WyborWedlugDaty == BaseClasses.Enums.DataRejestruVAT.DataSprzedazy) //od daty zaksiegowania do
                {
                    // For sale dates, the bounds are bound as parameters, and the end is moved to
                    // midnight of the next day with an exclusive "<".
                    tmpFilter = tmpFilter + " AND DataSprzedazy < :DataDoSprzedazy";
                    tmpFilter = tmpFilter + " AND DataSprzedazy >= :DataOdSprzedazy";
                    SetUserParameter("DataOdSprzedazy", filtr.DataOd.Date);
                    SetUserParameter("DataDoSprzedazy", filtr.DataDo.Date.AddDays(1));
                }
            }

            if (filtr.StatusPodmiot == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                tmpFilter = tmpFilter + " AND PodmiotId = " + filtr.IdPodmiotu;
            }

            // The StatusRoli condition is always added; after Trim and removal of the leading "AND
            // ", the string goes to the base SetFilter.
            tmpFilter += " AND (tabela.StatusRoli IN (@SelectedOptionsString)) AND ";
            tmpFilter = tmpFilter.Trim().Replace("@userAkronim", "tabela.Akronim");

            if (tmpFilter.StartsWith("AND "))
            {
                tmpFilter = tmpFilter.Substring(4);
            }

            base.SetFilter(tmpFilter);
        }
    }
}
