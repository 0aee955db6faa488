/*
 * Loads the line items of one document from the DokumentRWWiersz table. Each item links to its
 * header through the IDDokumentRW column. The items are returned either as a DataTable or as a
 * list of DataRow objects. Both methods raise PageSize on the instance before reading.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;

namespace DatabaseLibraries
{
    /// <summary>
    /// Navigable access to the line items stored in DokumentRWWiersz.
    /// </summary>
    public class NavBDDokumentRWWiersz : BaseNavigable
    {
        #region Konstruktory
        public NavBDDokumentRWWiersz() : base("DokumentRWWiersz", "IDDokumentRWWiersz", "")
        {
            AddColumn("IDDokumentRWWiersz", SqlDbType.Int, false, null, null);
            AddColumn("IDDokumentRW", SqlDbType.Int, false, null, null);
            AddColumn("IDProduktuWariant", SqlDbType.Int, false, null, null);
            AddColumn("IndeksKatalogowy", SqlDbType.VarChar, false, null, null);
            AddColumn("Nazwa", SqlDbType.NVarChar, false, null, null);
            AddColumn("NrZPartii", SqlDbType.VarChar, false, null, null);
            AddColumn("DataWaznosci", SqlDbType.VarChar, false, null, null);
            AddColumn("Lokalizacja", SqlDbType.VarChar, false, null, null);
            AddColumn("UwagiLongWiersz", SqlDbType.NVarChar, false, null, null);
            AddColumn("NrSeryjny", SqlDbType.VarChar, false, null, null);
            AddColumn("UwagiWiersz", SqlDbType.NVarChar, false, null, null);
            AddColumn("CenaBezVAT", SqlDbType.Float, false, null, null);
            AddColumn("CenaZVAT", SqlDbType.Float, false, null, null);
            AddColumn("StawkaVAT", SqlDbType.Float, false, null, null);
            AddColumn("FlagaVAT", SqlDbType.SmallInt, false, null, null);
            AddColumn("SumaNetto", SqlDbType.Money, false, null, null);
            AddColumn("IDStawkaVAT", SqlDbType.Int, false, null, null);
            AddColumn("Ilosc", SqlDbType.Float, false, null, null);
            AddColumn("IloscSprzedana", SqlDbType.Float, false, null, null);
            AddColumn("DataModyfikacji", SqlDbType.DateTime, false, null, null);
            AddColumn("IDUserModyfikacji", SqlDbType.Int, false, null, null);
            AddColumn("Usluga", SqlDbType.Bit, false, null, null);
            AddColumn("UwagiLong", SqlDbType.VarChar, false, null, null);
        }

        #endregion

        #region Metody
        /// <summary>
        /// The list is built from DajTabelePozycji, so both methods select the same rows.
        /// </summary>
        public List<DataRow> DajPozycje(int idRW)
        {
            // PageSize is set to Int32.MaxValue before the query and keeps that value on this
            // instance afterwards.
            PageSize = Int32.MaxValue;
            // OfType<DataRow> turns the untyped DataRowCollection into a typed list. It is empty
            // when the document has no lines.
            return DajTabelePozycji(idRW).Rows.OfType<DataRow>().ToList();
        }

        public DataTable DajTabelePozycji(int idRW)
        {
            PageSize = Int32.MaxValue;
            // Selects every row whose IDDokumentRW equals idRW and returns the table named
            // TableName from the resulting DataSet.
            return GetRows("IDDokumentRW", idRW).Tables[TableName];
        }

        #endregion
    }
}
