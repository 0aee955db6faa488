/*
 * Reads the mm_Wiersz rows that belong to one document through their IdMM column, either as a
 * DataTable or as a list of DataRow.
 */
namespace DatabaseLibraries
{
    using BaseClasses.Helpers;
    using CommonClasses.Exceptions;
    using CommonClasses.Interfaces;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;

    public class NavBDDokumentMMWiersz : BaseNavigable
    {
        public NavBDDokumentMMWiersz()
            : base("mm_Wiersz", "Id", string.Empty)
        {
            // No PageSize is set here; both lookup methods set it themselves before reading.
            this.AddColumn("Id", SqlDbType.Int, false);
            this.AddColumn("GID", SqlDbType.UniqueIdentifier, false);
            this.AddColumn("IdMM", SqlDbType.Int, false);
            this.AddColumn("IdMagazynu", SqlDbType.Int, false);
            this.AddColumn("Numer", SqlDbType.NVarChar, false);
            this.AddColumn("IndeksKatalogowy", SqlDbType.NVarChar, false);
            this.AddColumn("Towar", SqlDbType.NVarChar, false);
            this.AddColumn("Opis", SqlDbType.NVarChar, false);
            this.AddColumn("CechyIdentyfikujace", SqlDbType.NVarChar, false);
            this.AddColumn("Nazwa", SqlDbType.NVarChar, false);
            this.AddColumn("JednostkaMiary", SqlDbType.NVarChar, false);
            this.AddColumn("IdentyfikatorKsiegowy", SqlDbType.NVarChar, false);
            this.AddColumn("Waluta", SqlDbType.NVarChar, false);
            this.AddColumn("Ilosc", SqlDbType.Float, false);
            this.AddColumn("KursWaluty", SqlDbType.TinyInt, false);
            this.AddColumn("WartoscWalutaPrzedRabatem", SqlDbType.Money, false);
            this.AddColumn("WartoscPrzedRabatem", SqlDbType.Money, false);
            this.AddColumn("Rabat", SqlDbType.Money, false);
            this.AddColumn("WartoscWaluta", SqlDbType.Money, false);
            this.AddColumn("Wartosc", SqlDbType.Money, false);
            this.AddColumn("Sledzenie", SqlDbType.Int, false);
            this.AddColumn("CzasPierwszejModyfikacji", SqlDbType.DateTime, false);
            this.AddColumn("DlaKsiegowosc", SqlDbType.Bit, false);
        }

        /// <summary>
        /// Metoda zwraca pozycje przez nadrzędny element.
        /// </summary>
        public List<DataRow> DajPozycje(int idMM)
        {
            // The page size stays at int.MaxValue on this instance after the call, which also
            // affects later reads through the same object. DajTabelePozycji sets it again anyway.
            PageSize = int.MaxValue;
            // OfType<DataRow> gives a typed sequence over the untyped row collection. The
            // resulting list is new, but its rows are the same DataRow objects as in the table.
            return DajTabelePozycji(idMM).Rows.OfType<DataRow>().ToList();
        }

        /// <summary>
        /// Metoda zwraca pozycje przez nadrzędny element.
        /// </summary>
        public DataTable DajTabelePozycji(int idMM)
        {
            PageSize = int.MaxValue;
            // Rows are fetched by the IdMM column, and the table named after TableName is taken
            // from the returned DataSet.
            return GetRows("IdMM", idMM).Tables[TableName];
        }
    }
}
