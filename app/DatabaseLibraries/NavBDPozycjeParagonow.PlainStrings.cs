/*
 * Reads receipts from the Kupiec.vParagony view, keyed by Id, with extra values from
 * Kupiec.vParagonyDodatkowe matched on NumerWlasny. SetFilter turns a CFiltrParagon into one WHERE
 * string. It uses date bounds, entity, user, lock flag and the OSS procedure flag, then always
 * adds a condition on UprawnienieMagazynzUzytkownikiem before handing the string to the base
 * class.
 */
using BaseClasses.Enums;
using System;
using System.Data;

namespace DatabaseLibraries
{
    /// <summary>
    /// Nawigator do obsługi bazy pozycji paragonów
    /// </summary>
    public class NavBDPozycjeParagonow : BaseNavigable
    {
        /// <summary>
        /// Konstruktor nawigatora do odczytu pozycji paragonów
        /// </summary>        
        public NavBDPozycjeParagonow()
            : base("Kupiec.vParagony", "Id", string.Empty)
        {
            AddColumn("Id", SqlDbType.Int, false);
            AddColumn("IloscPozycji", SqlDbType.Int, false);
            AddColumn("KodSystemowy", SqlDbType.VarChar, false);
            AddColumn("Dzialanie", SqlDbType.NVarChar, false);
            AddColumn("DataWystawienia", SqlDbType.DateTime, false);
            AddColumn("DataSprzedazy", SqlDbType.DateTime, false);
            AddColumn("Magazyn", SqlDbType.NVarChar, false);
            AddColumn("PlatnoscWartoscDokumentu", SqlDbType.Float, false);
            AddColumn("Wartosc", SqlDbType.Float, false);
            AddColumn("Akronim", SqlDbType.Decimal, false);
            AddColumn("NumerWew", SqlDbType.VarChar, false);
            AddColumn("ModulFinansujacy", SqlDbType.VarChar, false);
            AddColumn("JednostkaId", SqlDbType.Int, false);
            AddColumn("MagazynCRM", SqlDbType.NVarChar, false);
            AddColumn("MagazynCRMwlasny", SqlDbType.NVarChar, false);
            AddColumn("ZablokowanaproceduraOSS", SqlDbType.Bit, false);
            // The four values from Kupiec.vParagonyDodatkowe are linked only through the
            // NumerWlasny join condition.
            AddColumn("Kupiec.vParagonyDodatkowe", "Dostepne", SqlDbType.Float, false, null, null, false);
            AddColumn("Kupiec.vParagonyDodatkowe", "PlatnoscCzyStorno", SqlDbType.Float, false, null, null, false);
            AddColumn("Kupiec.vParagonyDodatkowe", "BrakVat", SqlDbType.SmallInt, false, null, null, false);
            AddColumn("Kupiec.vParagonyDodatkowe", "ProAkronim", SqlDbType.Decimal, false, null, null, false);
            AddJoinCondition("NumerWlasny = tabela.NumerWlasny", false);
        }

        /// <summary>
        /// Ustawia filtry na podstawie przekazanego filtra
        /// </summary>
        /// <param name="filtr">Filtr</param>
        public void SetFilter(BaseClasses.Filters.CFiltrParagon filtr)
        {
            // Clauses are collected with a leading " AND " each, and the first one is removed at
            // the end.
            string tmpFilter = string.Empty;

            if (filtr.StatusDatyOdDo == Filtr.Status.Aktywny)
            {
                if (filtr.WyborWedlugDaty == DataRejestruVAT.DataWystawienia) //od daty wystawienia do
                {
                    // Both date modes bind parameters and use an exclusive upper bound of midnight
                    // after DataDo, so the whole last day is included.
                    tmpFilter = tmpFilter + " AND DataWystawienia < :DataDoWystawienia";
                    tmpFilter = tmpFilter + " AND DataWystawienia >= :DataOdWystawienia";
                    SetUserParameter("DataOdWystawienia", filtr.DataOd.Date);
                    SetUserParameter("DataDoWystawienia", filtr.DataDo.Date.AddDays(1));
                }
                else if (filtr.WyborWedlugDaty == DataRejestruVAT.DataSprzedazy) //od daty zaksiegowania do
                {
                    tmpFilter = tmpFilter + " AND DataSprzedazy < :DataDoSprzedazy";
                    tmpFilter = tmpFilter + " AND DataSprzedazy >= :DataOdSprzedazy";
                    SetUserParameter("DataOdSprzedazy", filtr.DataOd.Date);
                    SetUserParameter("DataDoSprzedazy", filtr.DataDo.Date.AddDays(1));
                }
            }

            if (filtr.StatusPodmiot == Filtr.Status.Aktywny)
            {
                tmpFilter = tmpFilter + " AND PodmiotId = " + filtr.IdPodmiotu;
            }

            // The entity and user ids are concatenated into the text as numbers.
            if (filtr.StatusUzytkownik == Filtr.Status.Aktywny)
            {
                tmpFilter = tmpFilter + " AND IdUzytkownika =" + filtr.IdUzytkownika;
            }

            if (filtr.StatusBlokada == Filtr.Status.Aktywny)
            {
                // Here Blokada is not prefixed with tabela, unlike the condition on
                // UprawnienieMagazynzUzytkownikiem further down.
                if (filtr.Blokada == Filtr.Blokada.Zablokowane)
                {
                    tmpFilter += " AND Blokada = 1";
                }
                if (filtr.Blokada == Filtr.Blokada.Odblokowane)
                {
                    tmpFilter += " AND Blokada = 0";
                }
            }

            if (filtr.StatusProceduraOSS == Filtr.Status.Aktywny)
            {
                if (filtr.ProceduraOSS)
                {
                    // ProceduraOSS set to true keeps rows whose flag is 0 or NULL, because ISNULL
                    // replaces NULL with '' before the comparison with 0.
                    tmpFilter += " AND ISNULL(ZablokowanaproceduraOSS, '') = 0";
                }
                else
                {
                    tmpFilter += " AND ISNULL(ZablokowanaproceduraOSS, '') = 1";
                }
            }

            // This condition is added on every call, whatever the filter holds.
            tmpFilter += " AND tabela.UprawnienieMagazynzUzytkownikiem = 0 AND ";
            tmpFilter = tmpFilter.Trim().Replace("@userAkronim", "tabela.Akronim");

            // With no optional clause active, the string is still at least the
            // UprawnienieMagazynzUzytkownikiem condition, with the leading "AND " removed.
            if (tmpFilter.StartsWith("AND "))
            {
                tmpFilter = tmpFilter.Substring(4);
            }

            base.SetFilter(tmpFilter);
        }
    }
}
