/*
 * Maps a table of line rows with unlimited page size and offers three ways to read them. Two build
 * a filter, from an integer id or from Guid text, and return the DataSet of FirstPage. The third
 * is a GetRows lookup on the integer column registered second, returned as a table or as a list.
 * The column set matches NavBDFakZalFakturaZaliczkowaPozycjeZamowienia except for that second key
 * column and a few text types.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using BaseClasses.Filters;

namespace DatabaseLibraries
{
    public class NavBDFakZalZamowieniePozycje : BaseNavigable
    {
        public NavBDFakZalZamowieniePozycje()
            : base(m.a(1087669387), m.a(1087649225), string.Empty)
        {
            PageSize = Int32.MaxValue;
            AddColumn(m.a(1087649225), SqlDbType.Int);
            AddColumn(m.a(1087735773), SqlDbType.Int);
            AddColumn(m.a(1087649358), SqlDbType.Int);
            AddColumn(m.a(1087764315), SqlDbType.Int);
            AddColumn(m.a(1087681145), SqlDbType.Int);
            AddColumn(m.a(1087676679), SqlDbType.Int);
            AddColumn(m.a(1087424941), SqlDbType.Int);
            AddColumn(m.a(1087424116), SqlDbType.VarChar);
            AddColumn(m.a(1087705373), SqlDbType.NVarChar);
            AddColumn(m.a(1087737336), SqlDbType.NVarChar);
            AddColumn(m.a(1087701152), SqlDbType.NVarChar);
            AddColumn(m.a(1087740600), SqlDbType.VarChar);
            AddColumn(m.a(1087702278), SqlDbType.NVarChar);
            AddColumn(m.a(1087424098), SqlDbType.VarChar);
            AddColumn(m.a(1087424887), SqlDbType.Decimal);
            AddColumn(m.a(1087643325), SqlDbType.Decimal);
            AddColumn(m.a(1087684461), SqlDbType.SmallInt);
            AddColumn(m.a(1087684485), SqlDbType.Decimal);
            AddColumn(m.a(1087663348), SqlDbType.Int);
        }


        public DataSet DajWierszeDoZamowienia(int idZamowienia)
        {
            PageSize = Int32.MaxValue;
            // The id is formatted into the filter text; the page size is reset first so the page
            // holds every matching row.
            SetFilter(string.Format(m.a(1087498687), idZamowienia));
            // FirstPage().DataSet returns the whole DataSet holding the page table, not the table
            // itself.
            return FirstPage().DataSet;
        }


        public DataSet DajWierszeDoZamowienia(string guidZamowienia)
        {
            PageSize = Int32.MaxValue;
            // Quotes in the Guid text are doubled because it is spliced between two fixed pieces;
            // a null argument is concatenated as an empty string.
            SetFilter(m.a(1087498711) + guidZamowienia?.Replace("'", "''") + m.a(1087702817));
            return FirstPage().DataSet;
        }


        public List<DataRow> DajPozycje(int idZamowienia)
        {

            // Copies the rows into a new list, so adding or removing list items leaves the table
            // unchanged.
            return DajTabelePozycji(idZamowienia).Rows.OfType<DataRow>().ToList();

        }


        public DataTable DajTabelePozycji(int idZamowienia)
        {
            // Reset here because PageSize is settable and may have changed on this instance.
            PageSize = Int32.MaxValue;
            return GetRows(m.a(1087735773), idZamowienia).Tables[TableName];
        }
    }
}
