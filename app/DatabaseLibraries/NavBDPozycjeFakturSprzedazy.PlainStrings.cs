/*
 * Builds the row set and the WHERE text for reading sales invoices from the
 * Kupiec.vFaktureSprzedazy view. The constructor registers the view's own columns and the columns
 * taken from two other views, and links those views to the main rows through join conditions.
 * SetFilter turns a CFiltrFaktur into one filter string. Date bounds go in as named parameters
 * through SetUserParameter, while ids, today's date and the group number are written straight into
 * the text. The finished string goes to the base SetFilter, so the navigator's current filter is
 * replaced on each call.
 */
using System;
using System.Data;

namespace DatabaseLibraries
{
    /// <summary>
    /// Key column is FakturaId; this SetFilter overload takes a CFiltrFaktur and passes only the
    /// built string on to the base class.
    /// </summary>
    public class NavBDPozycjeFakturSprzedazy : BaseNavigable
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        public NavBDPozycjeFakturSprzedazy()
            : base("Kupiec.vFaktureSprzedazy", FakturaId.Column, string.Empty)
        {
            // Each column is registered with its SQL type; a name or type here must match the
            // view, or reading that column fails.
            AddColumn(GId.Column, SqlDbType.UniqueIdentifier, false);
            AddColumn(FakturaId.Column, SqlDbType.Int, false);
            AddColumn("NumerWlasny", SqlDbType.Int, false);
            AddColumn("Okres", SqlDbType.Int, false);
            AddColumn("StatusRoli", SqlDbType.Int, false);
            AddColumn("KodSystemowy", SqlDbType.VarChar, false);
            AddColumn("Dzialanie", SqlDbType.NVarChar, false);
            AddColumn("DataWystawienia", SqlDbType.DateTime, false);
            AddColumn("DataSprzedazy", SqlDbType.DateTime, false);
            AddColumn("DataObowiazaniaVat", SqlDbType.DateTime, false);
            AddColumn("Magazyn", SqlDbType.NVarChar, false);
            AddColumn("PlatnoscWartoscDokumentu", SqlDbType.Float, false);
            AddColumn("Wartosc", SqlDbType.Float, false);
            AddColumn("AutoBlokada", SqlDbType.Bit, false);
            AddColumn("ZaksiegowanoId", SqlDbType.Int, false);
            AddColumn("Akronim", SqlDbType.Decimal, false);
            AddColumn("NumerWew", SqlDbType.VarChar, false);
            AddColumn("ModulFinansujacy", SqlDbType.VarChar, false);
            AddColumn("IdentyfikatorUnikalny", SqlDbType.VarChar, false);
            AddColumn("IdentyfikatorKrajowy", SqlDbType.VarChar, false);
            AddColumn("JednostkaId", SqlDbType.Int, false);
            AddColumn("MagazynCRM", SqlDbType.NVarChar, false);
            AddColumn("MagazynCRMwlasny", SqlDbType.NVarChar, false);
            AddColumn("LosoweUnikalneId", SqlDbType.NVarChar, false);
            AddColumn("ZablokowanaproceduraOSS", SqlDbType.Bit, false);
            // These columns come from Kupiec.vFakturySprzedazyDodatkowe and Kupiec.vProceduraOSS
            // rather than the main view, and they are matched to it by the join conditions below.
            AddColumn("Kupiec.vFakturySprzedazyDodatkowe", "Dostepne", SqlDbType.Float, false, null, null, false);
            AddColumn("Kupiec.vFakturySprzedazyDodatkowe", "PlatnoscCzyStorno", SqlDbType.Float, false, null, null, false);
            AddColumn("Kupiec.vFakturySprzedazyDodatkowe", "BrakVat", SqlDbType.SmallInt, false, null, null, false);
            AddColumn("Kupiec.vFakturySprzedazyDodatkowe", "ProAkronim", SqlDbType.Decimal, false, null, null, false);
            AddColumn("Kupiec.vProceduraOSS", "ZablokowanaproceduraOSSDecyzja", SqlDbType.Int, false, null, null, false);
            // Rows of the extra views are matched to the main rows, referred to as tabela, on
            // NumerWlasny, JednostkaId and FakturaId together.
            AddJoinCondition("NumerWlasny = tabela.NumerWlasny", false);
            AddJoinCondition("JednostkaId = tabela.JednostkaId", false);
            AddJoinCondition("FakturaId = tabela.FakturaId", false);
        }

        /// <summary>
        /// Ustawia filtry na podstawie przekazanego filtra
        /// </summary>
        /// <param name="filtr">Filtr</param>
        public void SetFilter(BaseClasses.Filters.CFiltrFaktur filtr)
        {
            // Every clause below is appended with a leading " AND ", and the first one is stripped
            // once all clauses are in place.
            string tmpFilter = string.Empty;

            // If the date status is active but WyborWedlugDaty is neither DataWystawienia nor
            // DataSprzedazy, no date condition is added.
            if (filtr.StatusDatyOdDo == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                if (filtr.WyborWedlugDaty == BaseClasses.Enums.DataRejestruVAT.DataWystawienia) //od daty wystawienia do
                {
                    tmpFilter = $"{tmpFilter} AND DataWystawienia <= :DataDo";
                    tmpFilter = $"{tmpFilter} AND DataWystawienia >= :DataOd";

                    // The upper bound is midnight at the start of the day after DataDo, so a
                    // DataDo of day D at 14:30 becomes day D+1 at 00:00.
                    SetUserParameter("DataOd", filtr.DataOd.Date);
                    SetUserParameter("DataDo", filtr.DataDo.Date.AddDays(1));
                }
                else if (filtr.WyborWedlugDaty == BaseClasses.Enums.DataRejestruVAT.DataSprzedazy) //od daty zaksiegowania do
                {
                    tmpFilter = $"{tmpFilter} AND DataSprzedazy < :DataDoSprzedazy";
                    tmpFilter = $"{tmpFilter} AND DataSprzedazy >= :DataOdSprzedazy";

                    SetUserParameter("DataOdSprzedazy", filtr.DataOd.Date);
                    SetUserParameter("DataDoSprzedazy", filtr.DataDo.Date.AddDays(1));
                }
            }

            // Both branches use the same :Rozliczenie parameter name, and at most one of them can
            // match a given Rozliczenie value.
            if (filtr.StatusRozliczenie == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                if (filtr.Rozliczenie == BaseClasses.Enums.Filtr.Rozliczenie.Rozliczone)
                {
                    tmpFilter = $"{tmpFilter} AND tabela.RozliczonaCalkowicie = :Rozliczenie";
                }

                if (filtr.Rozliczenie == BaseClasses.Enums.Filtr.Rozliczenie.Nierozliczone)
                {
                    tmpFilter = $"{tmpFilter} AND tabela.Niezaplacona = :Rozliczenie";
                }
            }

            if (filtr.StatusTerminZaplaty == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                //od
                if (filtr.TerminZaplatyOd > DateTime.MinValue)
                {
                    tmpFilter = $"{tmpFilter} AND TerminPlatnosci >= :TerminZaplatyOd";
                    SetUserParameter("TerminZaplatyOd", filtr.TerminZaplatyOd.Date);
                }

                //do
                if (filtr.TerminZaplatyDo > DateTime.MinValue)
                {
                    tmpFilter = $"{tmpFilter} AND TerminPlatnosci < :TerminZaplatyDo";
                    // The parameter is moved one day past TerminZaplatyDo and compared with "<",
                    // so payment terms anywhere on the last day are kept.
                    SetUserParameter("TerminZaplatyDo", filtr.TerminZaplatyDo.Date.AddDays(1));
                }
            }

            if (filtr.StatusIdFaktury == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                // The list starts with -1 so the IN list is never empty: ids 5 and 9 give "IN (
                // -1,5,9)", and an empty list gives "IN ( -1)".
                System.Text.StringBuilder sBconditionLine = new System.Text.StringBuilder("-1");
                foreach (int idFaktury in filtr.IdFakturyList)
                {
                    sBconditionLine.Append(",");
                    sBconditionLine.Append(idFaktury);
                }

                tmpFilter = $"{tmpFilter} AND tabela.Id IN ( {sBconditionLine.ToString()})";
            }

            if (filtr.StatusTerminowosc == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                // Today's date is turned into an int by DateTimeHelper.ToInt and written into the
                // text as a literal instead of being bound as a parameter.
                int dzisiaj = BaseClasses.Helpers.DateTimeHelper.ToInt(DateTime.Today);

                //termin uplynal
                if (filtr.Terminowosc == BaseClasses.Enums.Filtr.Terminowosc.Przeterminowane)
                {
                    tmpFilter = string.Format("{0} AND TerminPlatnosci <= {1}", tmpFilter, dzisiaj);
                }

                //termin nadchodzil
                if (filtr.Terminowosc == BaseClasses.Enums.Filtr.Terminowosc.Terminowe)
                {
                    tmpFilter = string.Format("{0} AND TerminPlatnosci > {1}", tmpFilter, dzisiaj);
                }
            }

            if (filtr.StatusKontrahent == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                // The contractor, entity and user ids are appended as plain numbers through string
                // concatenation.
                tmpFilter = tmpFilter + " AND Kontrahent = " + filtr.IdKontrahenta;
            }

            if (filtr.StatusPodmiot == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                tmpFilter = tmpFilter + " AND PodmiotId = " + filtr.IdPodmiotu;
            }

            if (filtr.StatusUzytkownik == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                tmpFilter = tmpFilter + " AND IdUzytkownika = " + filtr.IdUzytkownika;
            }

            if (filtr.StatusBlokada == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                // A Blokada value other than Zablokowane or Odblokowane adds no condition even
                // when the status is active.
                if (filtr.Blokada == BaseClasses.Enums.Filtr.Blokada.Zablokowane)
                {
                    tmpFilter += " AND tabela.Blokada = 1";
                }

                if (filtr.Blokada == BaseClasses.Enums.Filtr.Blokada.Odblokowane)
                {
                    tmpFilter += " AND tabela.Blokada = 0";
                }
            }

            // The choice rests only on the year of DataWystawienia compared with 2015; any other
            // StatusDetaliczny value adds nothing.
            if (filtr.StatusDetaliczny == BaseClasses.Enums.Filtr.StatusDetaliczny.TylkoDetaliczne)
            {
                tmpFilter = tmpFilter + " AND YEAR(DataWystawienia) < 2015";
            }
            else if (filtr.StatusDetaliczny == BaseClasses.Enums.Filtr.StatusDetaliczny.TylkoNieDetaliczne)
            {
                tmpFilter += " AND YEAR(DataWystawienia) >= 2015";
            }

            if (filtr.StatusZaksiegowania != BaseClasses.Enums.Filtr.StatusZaksiegowania.Dowolny)
            {
                // Every value other than Dowolny and Zaksiegowane falls into the "ZaksiegowanoId =
                // 0" branch.
                string statusZaksiegowania = filtr.StatusZaksiegowania == BaseClasses.Enums.Filtr.StatusZaksiegowania.Zaksiegowane ? "tabela.ZaksiegowanoId <> 0" : "tabela.ZaksiegowanoId = 0";
                tmpFilter = tmpFilter + " AND " + statusZaksiegowania;
            }

            if (filtr.StatusProceduraOSS == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                // ISNULL replaces a NULL flag with '' before it is compared with 0 or 1.
                if (filtr.ProceduraOSS)
                {
                    tmpFilter += " AND ISNULL(tabela.ZablokowanaproceduraOSS, '') = 0";
                }
                else
                {
                    tmpFilter += " AND ISNULL(tabela.ZablokowanaproceduraOSS, '') = 1";
                }
            }

            // The group condition is added only for a positive group number, and that number is
            // written into the text.
            if (filtr.GrupaKontrahenta > 0)
            {
                tmpFilter += string.Format(" AND (@IdGrupaKontrahent = 0 OR @IdGrupaKontrahent = {0})", filtr.GrupaKontrahenta, filtr.GrupaKontrahenta);
            }

            // The StatusRoli condition is always added, and the @SelectedOptionsString placeholder
            // is left in the text as is.
            tmpFilter += " AND ( tabela.StatusRoli IN (@SelectedOptionsString) ) AND ";
            // Trim runs before the StartsWith check below, so the leading space of the first " AND
            // " cannot hide it.
            tmpFilter = tmpFilter.Trim().Replace("@userAkronim", "tabela.Akronim");

            // For example, "AND PodmiotId = 3 AND ( ... )" becomes "PodmiotId = 3 AND ( ... )".
            if (tmpFilter.StartsWith("AND "))
            {
                tmpFilter = tmpFilter.Substring(4);
            }

            // The call goes to base explicitly so it reaches the string overload and not this
            // CFiltrFaktur overload.
            base.SetFilter(tmpFilter);
        }
    }
}
