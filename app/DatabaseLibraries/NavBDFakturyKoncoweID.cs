/*
 * Reads the key, currency id and contractor id of rows in Tablice.FakturyKoncowe and turns a
 * CFiltrFaktur into a SQL condition for them. SetFilter first clears earlier parameters, then adds
 * one condition for each active part of the filter, joined with AND. Dates are bound through
 * parameters, while ids are written straight into the text. A closing 1=1 keeps the condition
 * non-empty, and the leading AND is stripped before the string goes to the string overload of
 * SetFilter.
 */
namespace DatabaseLibraries
{
    using System;
    using BaseClasses;
    using BaseClasses.Filters;
    using System.Data;
    using BaseClasses.Enums;

    /// <summary>
    /// Klasa do pobierania idFakturyKoncowej.
    /// </summary>
    public class NavBDFakturyKoncoweID : BaseNavigable
    {
        public NavBDFakturyKoncoweID() : base(Tablice.FakturyKoncowe, Columns.Identifier, string.Empty)
        {
            this.AddColumn(Columns.Identifier, SqlDbType.Int, false, null);
            this.AddColumn(C.WalutaId, SqlDbType.Int, false, null);
            this.AddColumn(C.KontrahentId, SqlDbType.Int, false, null);
        }

        public void SetFilter(CFiltrFaktur filtr)
        {
            // Drops parameters bound by a previous call, so values from an earlier filter do not
            // stay bound.
            this.ClearUserParameters();

            string sWarunki = string.Empty;

            if (filtr.StatusDatyOdDo == Filtr.Status.Aktywny)
            {
                this.SetUserParameter("DataOd", filtr.DataOd.Date);
                this.SetUserParameter("DataDo", filtr.DataDo.Date.AddDays(1));
                // The date range applies to Data or to DataMiesiacaRozliczeniaVat, depending on
                // WyborWedlugDaty. Any other choice adds no date condition, though both parameters
                // are still bound. This first condition has no leading AND, unlike every later
                // one.
                if (filtr.WyborWedlugDaty == DataRejestruVAT.DataDokumentu)
                {
                    sWarunki += " Data>=@DataOd ";
                    sWarunki += " AND Data<@DataDo ";
                }
                else if (filtr.WyborWedlugDaty == DataRejestruVAT.DataObowiazkuVat)
                {
                    sWarunki += " DataMiesiacaRozliczeniaVat>=@DataOd ";
                    sWarunki += " AND DataMiesiacaRozliczeniaVat<@DataDo ";
                }
            }

            if (filtr.StatusRozliczenie == Filtr.Status.Aktywny)
            {
                if (filtr.Rozliczenie == Filtr.Rozliczenie.Rozliczone)
                {
                    // With StatusRozliczenie active, only Rozliczone and Nierozliczone add a
                    // condition; any other Rozliczenie value leaves it out.
                    sWarunki += " AND CalkowiteRozliczenie=1 ";
                }

                if (filtr.Rozliczenie == Filtr.Rozliczenie.Nierozliczone)
                {
                    sWarunki += " AND CalkowiteRozliczenie=0 ";
                }
            }

            if (filtr.StatusTerminZaplaty == Filtr.Status.Aktywny)
            {
                this.SetUserParameter("TerminZaplatyOd", filtr.TerminZaplatyOd.Date);
                this.SetUserParameter("TerminZaplatyDo", filtr.TerminZaplatyDo.Date.AddDays(1));
                // Both parameters are bound, but each bound is used only when its original value
                // is above DateTime.MinValue, so an unset start or end leaves that side open. As
                // with the main range, the end is moved to midnight after its day and compared
                // with <.
                if (filtr.TerminZaplatyOd > DateTime.MinValue)
                {
                    sWarunki += string.Format(" AND (TerminZaplaty>=@TerminZaplatyOd) ");
                }

                if (filtr.TerminZaplatyDo > DateTime.MinValue)
                {
                    sWarunki += string.Format(" AND (TerminZaplaty<@TerminZaplatyDo) ");
                }
            }

            if (filtr.StatusTerminowosc == Filtr.Status.Aktywny)
            {
                this.SetUserParameter("DzisiejszaWartosc", DateTime.Today);
                if (filtr.Terminowosc == Filtr.Terminowosc.Przeterminowane)
                {
                    // Overdue means due before today, a due date other than the '1900-01-01'
                    // value, and CalkowiteRozliczenie=0.
                    sWarunki += string.Format(" AND (TerminZaplaty<@DzisiejszaWartosc AND TerminZaplaty!='1900-01-01' AND CalkowiteRozliczenie=0) ");
                }

                if (filtr.Terminowosc == Filtr.Terminowosc.Naliczenie)
                {
                    // Due today or later and CalkowiteRozliczenie=0.
                    sWarunki += string.Format(" AND (TerminZaplaty>=@DzisiejszaWartosc AND CalkowiteRozliczenie=0) ");
                }
            }

            if (filtr.StatusKontrahent == Filtr.Status.Aktywny)
            {
                // The Kontrahent, Podmiot and user ids are formatted directly into the SQL text.
                sWarunki += " AND Kontrahent_Id=" + filtr.IdKontrahenta;
            }

            if (filtr.StatusPodmiot == Filtr.Status.Aktywny)
            {
                sWarunki += " AND Podmiot_Id=" + filtr.IdPodmiotu;
            }

            if (filtr.StatusUzytkownik == Filtr.Status.Aktywny)
            {
                sWarunki += " AND User_Id=" + filtr.IdUzytkownika;
            }

            if (filtr.StatusBlokada == Filtr.Status.Aktywny)
            {
                if (filtr.Blokada == Filtr.Blokada.NieZablokowane)
                {
                    // Zablokowany_UzytkownikId equal to 0 selects one Blokada case, and a value
                    // above 0 selects the other.
                    sWarunki += " AND Zablokowany_UzytkownikId=0 ";
                }

                if (filtr.Blokada == Filtr.Blokada.Zablokowane)
                {
                    sWarunki += " AND Zablokowany_UzytkownikId>0 ";
                }
            }

            if (filtr.StatusProceduraOSS == Filtr.Status.Aktywny)
            {
                if (filtr.ProceduraOSS)
                {
                    sWarunki += " AND ProceduraOSS=1 ";
                }
                else
                {
                    sWarunki += " AND ProceduraOSS=0 ";
                }
            }

            // Appended whatever else is active, so the string is never empty. With no filter
            // active, the text reduces to AND 1=1, and the strip below leaves 1=1.
            sWarunki += " AND 1=1 ";

            // usuwanie && na początku.
            sWarunki = sWarunki.Trim().Replace("WHERE", string.Empty);
            if (sWarunki.StartsWith("AND "))
            {
                // After Trim, text that begins with AND loses those four characters. This happens
                // whenever the date filter is off or WyborWedlugDaty matched neither date column.
                sWarunki = sWarunki.Substring(4);
            }

            this.SetFilter(sWarunki);
        }
    }
}
