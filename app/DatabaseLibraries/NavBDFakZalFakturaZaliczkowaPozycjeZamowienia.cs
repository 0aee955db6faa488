/*
 * Maps a table of rows tied to a Guid. All rows for one Guid are read through GetRows on the
 * column registered second, and returned either as the DataTable or as a list of its rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries
{
    public class NavBDFakZalFakturaZaliczkowaPozycjeZamowienia : BaseNavigable
    {
        public NavBDFakZalFakturaZaliczkowaPozycjeZamowienia()
            : base(m.a(1087496340), m.a(1087649225), string.Empty)
        {
            // Int32.MaxValue as page size keeps the result from being cut into pages.
            PageSize = Int32.MaxValue;
            AddColumn(m.a(1087649225), SqlDbType.Int);
            AddColumn(m.a(1087425215), SqlDbType.UniqueIdentifier);
            AddColumn(m.a(1087649358), SqlDbType.Int);
            AddColumn(m.a(1087764315), SqlDbType.Int);
            AddColumn(m.a(1087681145), SqlDbType.Int);
            AddColumn(m.a(1087676679), SqlDbType.Int);
            AddColumn(m.a(1087424941), SqlDbType.Int);
            AddColumn(m.a(1087424116), SqlDbType.NVarChar);
            AddColumn(m.a(1087705373), SqlDbType.NVarChar);
            AddColumn(m.a(1087737336), SqlDbType.NVarChar);
            AddColumn(m.a(1087701152), SqlDbType.NVarChar);
            AddColumn(m.a(1087740600), SqlDbType.VarChar);
            AddColumn(m.a(1087702278), SqlDbType.NVarChar);
            AddColumn(m.a(1087424098), SqlDbType.NVarChar);
            AddColumn(m.a(1087424887), SqlDbType.Decimal);
            AddColumn(m.a(1087643325), SqlDbType.Decimal);
            AddColumn(m.a(1087684461), SqlDbType.SmallInt);
            AddColumn(m.a(1087684485), SqlDbType.Decimal);
            AddColumn(m.a(1087663348), SqlDbType.Int);
        }


        public List<DataRow> DajPozycje(Guid guidFakturyZaliczkowej)
        {
            // OfType<DataRow>().ToList() copies the rows into a new list, so adding or removing
            // list items leaves the table unchanged.
            return DajTabelePozycji(guidFakturyZaliczkowej).Rows.OfType<DataRow>().ToList();
        }

        public DataTable DajTabelePozycji(Guid guidFakturyZaliczkowej)
        {
            // PageSize is set again because it is a settable property and may have changed on this
            // instance since construction.
            PageSize = Int32.MaxValue;
            // The returned DataSet is indexed by TableName to reach this table's rows.
            return GetRows(m.a(1087425215), guidFakturyZaliczkowej).Tables[TableName];
        }
    }
}
