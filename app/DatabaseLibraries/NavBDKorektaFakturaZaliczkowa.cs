/*
 * Reads the link table between advance invoices and their corrections, looking up link rows by
 * either the correction id or the invoice id held in idFaktury. Each table method calls the
 * inherited GetRows with one column name and an id and returns the table named TableName. The list
 * methods wrap those rows in a new List<DataRow>, and the existence check counts them.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries
{
    public class NavBDKorektaFakturaZaliczkowa : BaseNavigable
    {
        public NavBDKorektaFakturaZaliczkowa() : base(DLNames.TableNames.KorektaFakturaZaliczkowa, DLNames.FieldNames.id, string.Empty)
        {
            
            // Largest int, so the page size cannot limit the rows a lookup returns.
            PageSize = int.MaxValue;

            HasDeleteFlagColumn = false;

            AddColumn(DLNames.FieldNames.id, SqlDbType.Int);
            AddColumn(DLNames.FieldNames.idKorekty, SqlDbType.Int);
            AddColumn(DLNames.FieldNames.idFaktury, SqlDbType.Int);
        }

        /// <summary>
        /// Określa czy istnieje przynajmniej jedna korekta do faktury
        /// </summary>
        /// <param name="idFaktury"></param>
        public bool IstniejeKorektaDoZaliczki(int idFaktury)
        {
            // Unlike the static checks in the other link classes, this runs on the current
            // instance; two link rows with idFaktury 7 give true, none gives false.
            return DajTabeleKorektyDoZaliczki(idFaktury).Rows.Count > 0;
        }

        public List<DataRow> DajZaliczkiDoKorekty(int idKorekty)
        {
            return DajTabeleZaliczkiDoKorekty(idKorekty).Rows.OfType<DataRow>().ToList();
        }

        public List<DataRow> DajKorektyDoZaliczki(int idFaktury)
        {
            return DajTabeleKorektyDoZaliczki(idFaktury).Rows.OfType<DataRow>().ToList();
        }

        public DataTable DajTabeleZaliczkiDoKorekty(int idKorekty)
        {
            var ds = GetRows(DLNames.FieldNames.idKorekty, idKorekty);
            return ds.Tables[TableName];
        }
        public DataTable DajTabeleKorektyDoZaliczki(int idFaktury)
        {
            var ds = GetRows(DLNames.FieldNames.idFaktury, idFaktury);
            return ds.Tables[TableName];
        }
    }
}
