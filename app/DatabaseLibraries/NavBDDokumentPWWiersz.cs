/*
 * Gives database access to the item rows of PW documents. The constructor declares the item
 * table's columns. Both readers fetch every row whose IdDokPW equals the given document id: one
 * returns a DataTable and the other a list of its rows.
 */
using BaseClasses;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries
{
    public class NavBDDokumentPWWiersz : BaseNavigable
    {
        public NavBDDokumentPWWiersz() : base(Encja.PWWiersz, Kolumna.ID, string.Empty)
        {
            AddColumn(Kolumna.ID, SqlDbType.Int);
            AddColumn(Kolumna.IdDokPW, SqlDbType.Int);
            AddColumn(Kolumna.IdAsortyment, SqlDbType.Int);
            AddColumn(Kolumna.NrKontrahenta, SqlDbType.VarChar);
            AddColumn(Kolumna.SWW, SqlDbType.NVarChar);
            AddColumn(Kolumna.Ean, SqlDbType.VarChar);
            AddColumn(Kolumna.Code, SqlDbType.VarChar);
            AddColumn(Kolumna.WWW, SqlDbType.VarChar);
            AddColumn(Kolumna.SKW, SqlDbType.NVarChar);
            AddColumn(Kolumna.JednostkaSupConsumeri, SqlDbType.VarChar);
            AddColumn(Kolumna.JednostkaMagazynu, SqlDbType.NVarChar);
            AddColumn(Kolumna.Ilosc, SqlDbType.Float);
            AddColumn(Kolumna.IloscPrzychWz, SqlDbType.Float);
            AddColumn(Kolumna.IloscMagazynowa, SqlDbType.Float);
            AddColumn(Kolumna.Mnoznik, SqlDbType.SmallInt);
            AddColumn(Kolumna.KursWaluty, SqlDbType.Money);
            AddColumn(Kolumna.NumerPozycji, SqlDbType.Int);
            AddColumn(Kolumna.WartoscNetto, SqlDbType.Float);
            AddColumn(Kolumna.WartoscBrutto, SqlDbType.Float);
            AddColumn(Kolumna.DataZewnetrzna, SqlDbType.DateTime);
            AddColumn(Kolumna.IdOperatora, SqlDbType.Int);
            AddColumn(Kolumna.IsZatwierdzony, SqlDbType.Bit);
            AddColumn(Kolumna.GuidWew, SqlDbType.VarChar);
        }

        public List<DataRow> DajPozycje(int idPW)
        {
            // PageSize is raised to int.MaxValue so the fetch is not cut to one page. The value
            // stays on this instance for later calls.
            PageSize = int.MaxValue;
            // The list holds the same DataRow objects as the table, in table order.
            return new List<DataRow>(DajTabelePozycji(idPW).Rows.OfType<DataRow>());
        }

        public DataTable DajTabelePozycji(int idPW)
        {
            // PageSize is set here as well, because this method can be called on its own.
            PageSize = int.MaxValue;
            return GetRows(Kolumna.IdDokPW, idPW).Tables[TableName];
        }
    }
}
