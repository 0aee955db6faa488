/*
 * An unpaid document as read from a query result: type, id, counterparty, number, issue and due
 * dates, days overdue, gross, paid and remaining amounts and currency. UtworzDokument creates an
 * instance and fills it with LoadFromRow, which reads each column by name through
 * DataGettingHelper.
 */
using System.Data;
using BaseClasses.Helpers;
using System;

namespace BaseClasses.Database
{
    public class CDokumentNiezaplacony
    {
        public CDokumentNiezaplacony()
        {
        }

        public DateTime DataWystawienia { set; get; }
        public int DniPoTerminie { set; get; }
        public int IDDokumentu { set; get; }
        public int IDKontrahenta { set; get; }
        public string NazwaKontrahenta { set; get; }
        public string NumerDokumentu { set; get; }
        public decimal PozostaloDoZaplaty { set; get; }
        public DateTime TerminZaplaty { set; get; }
        public string TypDokumentu { set; get; }
        public string WalutaSymbol { set; get; }
        public decimal WartoscBrutto { set; get; }
        public decimal WartoscZaplacona { set; get; }

        /// <summary>
        /// The row must contain every column LoadFromRow reads; the DataRow indexer throws
        /// ArgumentException for a column name the table lacks.
        /// </summary>
        public static CDokumentNiezaplacony UtworzDokument(DataRow row)
        {
            var doc = new CDokumentNiezaplacony();

            doc.LoadFromRow(row);

            return doc;
        }

        public void LoadFromRow(DataRow row)
        {
            TypDokumentu = DataGettingHelper.ToString(row["TypDokumentu"]);
            IDDokumentu = DataGettingHelper.ToInt(row["IDDokumentu"]);
            IDKontrahenta = DataGettingHelper.ToInt(row["IDKontrahenta"]);
            // Column names mix styles, PascalCase here and above, snake_case for number, amounts
            // and currency, and must match the query exactly.
            NumerDokumentu = DataGettingHelper.ToString(row["numer_dokumentu"]);
            DataWystawienia = DataGettingHelper.ToDateTime(row["DataWystawienia"]);
            TerminZaplaty = DataGettingHelper.ToDateTime(row["TerminZaplaty"]);
            // Days overdue and the remaining amount are taken from the row as given, not computed
            // from TerminZaplaty or from WartoscBrutto minus WartoscZaplacona.
            DniPoTerminie = DataGettingHelper.ToInt(row["DniPoTerminie"]);
            // Only the three amounts pass 0 as a second argument to DataGettingHelper; the other
            // columns use single-argument conversions.
            WartoscBrutto = DataGettingHelper.ToDecimal(row["wartosc_brutto"], 0);
            WartoscZaplacona = DataGettingHelper.ToDecimal(row["wartosc_zaplacona"], 0);
            PozostaloDoZaplaty = DataGettingHelper.ToDecimal(row["pozostalo_do_zaplaty"], 0);
            WalutaSymbol = DataGettingHelper.ToString(row["waluta_symbol"]);
            NazwaKontrahenta = DataGettingHelper.ToString(row["PodmiotPelnaNazwa"]);
        }
    }
}
