/*
 * Maps the RW document line table, where each row points to its header through IdDokumentu, and
 * reads every line of one document. Both readers set PageSize to int.MaxValue before querying, so
 * paging does not truncate a document's lines. That setting stays on the instance after the call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries
{
    /// <summary>
    /// Klasa reprezentująca pozycje dokuemntu RW
    /// </summary>
    public class NavBDDokumentRWWiersz : BaseNavigable
    {
        public NavBDDokumentRWWiersz() : base("NavBDDokumentRWWiersz", "Id", string.Empty)
        {
            AddColumn("Id", SqlDbType.Int);
            AddColumn("IdDokumentu", SqlDbType.Int);
            AddColumn("IdTowaru", SqlDbType.Int);
            AddColumn("NazwaMagazynu", SqlDbType.VarChar);
            AddColumn("Nazwa", SqlDbType.NVarChar);
            AddColumn("Plu", SqlDbType.VarChar);
            AddColumn("Vat", SqlDbType.VarChar);
            AddColumn("JM", SqlDbType.VarChar);
            AddColumn("Cena", SqlDbType.NVarChar);
            AddColumn("OpisDodatkowy", SqlDbType.VarChar);
            AddColumn("Uwagi", SqlDbType.NVarChar);
            AddColumn("RabatWartosc", SqlDbType.Float);
            AddColumn("WartoscNetto", SqlDbType.Float);
            AddColumn("WartoscBrutto", SqlDbType.Float);
            AddColumn("PromocjaTyp", SqlDbType.SmallInt);
            AddColumn("RabatKwota", SqlDbType.Money);
            AddColumn("IdFormyPlatnosci", SqlDbType.Int);
            AddColumn("RazemWartoscNetto", SqlDbType.Float);
            AddColumn("RazemWartoscBrutto", SqlDbType.Float);
            AddColumn("ZatwierdzonyData", SqlDbType.DateTime);
            AddColumn("Ilosc", SqlDbType.Int);
            AddColumn("Wydrukowany", SqlDbType.Bit);
            AddColumn("GUID", SqlDbType.VarChar);
        }

        /// <summary>
        /// Pobiera pozycje dla wskazanego dokumentu
        /// </summary>
        /// <param name="idRW">id dokumnetu</param>
        /// <returns>Lista z wierszami</returns>
        public List<DataRow> DajPozycje(int idRW)
        {
            // Setting PageSize here repeats what DajTabelePozycji does. The result is a list of
            // the same DataRow objects held in the returned table.
            PageSize = int.MaxValue;
            return DajTabelePozycji(idRW).Rows.OfType<DataRow>().ToList();
        }

        /// <summary>
        /// Pobiera pozycje dla wskazanego dokumentu
        /// </summary>
        /// <param name="idRW">id dokumnetu</param>
        /// <returns>datatable</returns>
        public DataTable DajTabelePozycji(int idRW)
        {
            PageSize = int.MaxValue;
            // The lines are selected by IdDokumentu and taken from the result table that carries
            // this class's table name.
            return GetRows("IdDokumentu", idRW).Tables[TableName];
        }
    }
}
