/*
 * Builds the list of unpaid documents. The constructor registers the columns of the
 * unpaid-documents table, adds the contractor's full name from the contractors table, and joins
 * warehouse definitions. SetFilter turns a CFiltrDokumentowNiezaplaconych into a WHERE fragment
 * and passes it to the inherited SetFilter. The days-overdue and currency conditions use user
 * parameters, while the subject and contractor ids are written straight into the text.
 */
using System.Data;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using Status = BaseClasses.Enums.Filtr.Status;

namespace DatabaseLibraries
{
    /// <summary>
    /// Newigacja po niezaplaconych dokumentach
    /// </summary>
    public class NavBDDokumentyNiezaplacone : BaseNavigable
    {
        /// <summary>
        /// Inicjalizacja nawigacji po niezaplaconych dokumentach
        /// </summary>
        public NavBDDokumentyNiezaplacone()
            : base(BPDB.DokumentyNiezaplacone.TableName, BPDB.DokumentyNiezaplacone.IdColumn, string.Empty)
        {
            // A page size of int.MaxValue puts no practical limit on how many rows one page holds.
            this.PageSize = int.MaxValue;
            this.HasDeleteFlagColumn = false;
            AddColumn(BPDB.DokumentyNiezaplacone.IdColumn, SqlDbType.Int, false, null, null);
            AddColumn(BPDBsys.Pojedyncze.Symbol, SqlDbType.NVarChar, false, null, null);
            AddColumn(BPDBsys.Pojedyncze.IdDefinicjiMagazynu, SqlDbType.Int, false, null, null);
            AddColumn(BPDBsys.DefinicjaMagazynu.Symbol, SqlDbType.NVarChar, false, null, null);
            AddColumn(BPDBsys.Pojedyncze.IdRodzaju, SqlDbType.Int, false, null, null);
            AddColumn(BPDB.DokumentyNiezaplacone.IdDokumentu, SqlDbType.Int, false, null, null);
            AddColumn(BPDB.DokumentyNiezaplacone.DataWystawienia, SqlDbType.DateTime, false, null, null);
            AddColumn(BPDB.DokumentyNiezaplacone.TerminPlatnosci, SqlDbType.DateTime, false, null, null);
            AddColumn(BPDB.DokumentyNiezaplacone.IdKontrahenta, SqlDbType.Int, false, null, null);
            AddColumn(BPDB.DokumentyNiezaplacone.WartoscNetto, SqlDbType.Money, false, null, null);
            AddColumn(BPDB.DokumentyNiezaplacone.WartoscNettoWWalucieKontrahenta, SqlDbType.Money, false, null, null);
            AddColumn(BPDB.DokumentyNiezaplacone.Rozrachnienie, SqlDbType.Money, false, null, null);
            AddColumn(BPDB.DokumentyNiezaplacone.WalutaSymbol, SqlDbType.NVarChar, false, null, null);
            // This overload also names the contractors table, so the full name is read from that
            // table rather than from the main one.
            AddColumn(BPDBsys.Kontrahenci.TableName, BPDBsys.Kontrahenci.NazwaPelna, SqlDbType.VarChar, false, null, null, false);

            // The join ties each row's IdMagazynu to its warehouse definition. NOLOCK reads
            // without taking shared locks, so rows that are not yet committed can appear.
            this.AddJoinCondition("JOIN [dbo].[DefinicjeMagazynow] WITH (NOLOCK)\r\n ON [dbo].[DefinicjeMagazynow].[IdDefinicjiMagazynu] = [dbo].[DokumentyNiezaplacone].[IdMagazynu]", false);
        }

        /// <summary>
        /// Ustawia filtr
        /// </summary>
        /// <param name="filtr">Filtr dokumentów niezapłaconych</param>
        public void SetFilter(CFiltrDokumentowNiezaplaconych filtr)
        {
            string filterString = string.Empty;
            // BETWEEN 0 AND @DniPoTerminie keeps documents due today or up to that many days back.
            // With DniPoTerminie 30 and a due date about 10 days ago, the difference converts to
            // about 10 and the row stays. A future due date gives a negative number and the row
            // drops out.
            if (filtr.StatusDniPoTerminie == Status.Aktywny)
            {
                this.SetUserParameter("@DniPoTerminie", filtr.DniPoTerminie);

                filterString = "(CONVERT(int, GETDATE() - " + BPDB.DokumentyNiezaplacone.TerminPlatnosci + ") BETWEEN 0 AND @DniPoTerminie)";
            }
            // Each later condition is prefixed with " AND ", so the string joins correctly whether
            // or not the overdue clause came first.
            if (filtr.StatusPodmiot == Status.Aktywny)
            {
                filterString += " AND PodmiotId = " + filtr.IdPodmiotu;
            }
            if (filtr.StatusKontrahent == Status.Aktywny)
            {
                filterString += " AND Kontr = " + filtr.IdKontrahenta;
            }
            if (!string.IsNullOrEmpty(filtr.WalutaSymbol))
            {
                this.SetUserParameter("@Waluta", filtr.WalutaSymbol);
                filterString += " AND WaSym = @Waluta";
            }
            // When the overdue clause is off, the text starts with " AND ", and cutting those five
            // characters leaves, for example, "PodmiotId = 5 AND WaSym = @Waluta". If no condition
            // is active, an empty string is passed on.
            if (filterString.StartsWith(" AND "))
            {
                filterString = filterString.Substring(5);
            }
            this.SetFilter(filterString);
        }
    }
}
