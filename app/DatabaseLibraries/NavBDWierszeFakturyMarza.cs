/*
 * Reads the line rows of one document from the WierszeFakturyMarza schema as ADO.NET data. The
 * constructor gives BaseNavigable the schema name and FasMarId as the key column, sets PageSize to
 * int.MaxValue and registers each column with its SqlDbType. It then adds one joined column with
 * its join condition. DajPozycje delegates to DajTabelePozycji, which queries by FasMarFaId
 * through GetRowsOrdered and returns the DataTable named TableName; DajPozycje then copies that
 * table's rows into a list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DbManager;

namespace DatabaseLibraries
{
    public class NavBDWierszeFakturyMarza : BaseNavigable
    {
        public NavBDWierszeFakturyMarza()
            : base(Naz(Schematy.WierszeFakturyMarza), Naz(Pola.FasMarId), string.Empty)
        {
            PageSize = int.MaxValue;
            AddColumn(Naz(Pola.FasMarId), SqlDbType.Int, false, null, null);
            AddColumn(Naz(Pola.FasMarFaId), SqlDbType.Int, false, null, null);
            AddColumn(Naz(Pola.FasMarMarId), SqlDbType.Int, false, null, null);
            AddColumn(Naz(Pola.FasMarSeriaId), SqlDbType.Int, false, null, null);
            AddColumn(Naz(Pola.FasMarDokumentMagId), SqlDbType.Int, false, null, null);
            AddColumn(Naz(Pola.FasMarTowId), SqlDbType.Int, false, null, null);
            AddColumn(Naz(Pola.FasMarOpis), SqlDbType.VarChar, false, null, null);
            AddColumn(Naz(Pola.FasMarNazwaTow), SqlDbType.NVarChar, false, null, null);
            AddColumn(Naz(Pola.FasMarJednMiary), SqlDbType.NVarChar, false, null, null);
            AddColumn(Naz(Pola.FasMarSeria), SqlDbType.VarChar, false, null, null);
            AddColumn(Naz(Pola.FasMarIlosc), SqlDbType.Float, false, null, null);
            AddColumn(Naz(Pola.FasMarCena), SqlDbType.Float, false, null, null);
            AddColumn(Naz(Pola.FasMarWartoscNetto), SqlDbType.Money, false, null, null);
            AddColumn(Naz(Pola.FasMarCenaKat), SqlDbType.NVarChar, false, null, null);
            AddColumn(Naz(Pola.FasMarTowIdentyfikator), SqlDbType.VarChar, false, null, null);
            AddColumn(Naz(Pola.FasMarNazwaTowaru), SqlDbType.NVarChar, false, null, null);
            AddColumn(Naz(Pola.FasMarCzyUsluga), SqlDbType.Bit, false, null, null);

            /// join
            AddColumn(Naz(Pola.MagJciNazwa), Pola.FasMarTowId.NazwaKolumnySQL, SqlDbType.Int, false, null, null, false);
            AddJoinCondition(Naz(Pola.MagDokId), false);
        }

        public List<DataRow> DajPozycje(int idFaktury)
        {
            DataTable tab = DajTabelePozycji(idFaktury);

            // OfType<DataRow> adapts the non-generic DataRowCollection, and ToList copies the row
            // references into a new list. Adding or removing list items leaves the table as it is,
            // while edits to a row still reach the DataTable. No matching rows gives an empty
            // list.
            return tab.Rows.OfType<DataRow>().ToList();
        }

        public DataTable DajTabelePozycji(int idFaktury)
        {
            // PageSize is set again so that this query does not depend on any value another caller
            // assigned after construction.
            PageSize = Int32.MaxValue;
            var ds = GetRowsOrdered(Naz(Pola.FasMarFaId), idFaktury, IdColumn);
            return ds.Tables[TableName];
        }
    }
}
