/*
 * Reads the line rows of one document from the WierszeFakturyProforma schema. The constructor
 * gives BaseNavigable the schema name and FasPrfMagFasId as the key column, sets PageSize to
 * int.MaxValue and registers twenty-one columns with their SqlDbType. Unlike
 * NavBDWierszeFakturySprzedazy, whose FasSpzMag columns mirror these, it adds no joined column.
 * DajTabelePozycji passes FasPrfMagFaId, the given id and IdColumn to GetRowsOrdered and takes the
 * table named TableName from the returned DataSet; DajPozycje turns that table's rows into a list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DbManager;

namespace DatabaseLibraries
{
    public class NavBDWierszeFakturyProforma : BaseNavigable
    {
        public NavBDWierszeFakturyProforma()
            : base(Naz(Schematy.WierszeFakturyProforma), Naz(Pola.FasPrfMagFasId), string.Empty)
        {
            PageSize = int.MaxValue;
            AddColumn(Naz(Pola.FasPrfMagFasId), SqlDbType.Int, false, null, null);
            AddColumn(Naz(Pola.FasPrfMagFaId), SqlDbType.Int, false, null, null);
            AddColumn(Naz(Pola.FasPrfMagMagId), SqlDbType.Int, false, null, null);
            AddColumn(Naz(Pola.FasPrfMagDokId), SqlDbType.Int, false, null, null);
            AddColumn(Naz(Pola.FasPrfMagAkcId), SqlDbType.Int, false, null, null);
            AddColumn(Naz(Pola.FasPrfMagDokKompletacja), SqlDbType.Int, false, null, null);
            AddColumn(Naz(Pola.FasPrfMagSeriaId), SqlDbType.Int, false, null, null);
            AddColumn(Naz(Pola.FasPrfMagPozId), SqlDbType.Int, false, null, null);
            AddColumn(Naz(Pola.FasPrfMagOpis), SqlDbType.VarChar, false, null, null);
            AddColumn(Naz(Pola.FasPrfMagNazwaTow), SqlDbType.NVarChar, false, null, null);
            AddColumn(Naz(Pola.FasPrfMagJednMiary), SqlDbType.NVarChar, false, null, null);
            // Cena and Ilosc are Float, which reads as double, while WartoscNetto is Money, which
            // reads as decimal. So a product of Cena and Ilosc such as 0.1 times 3 gives
            // 0.30000000000000004 and needs rounding before it equals 0.30m.
            AddColumn(Naz(Pola.FasPrfMagCena), SqlDbType.Float, false, null, null);
            AddColumn(Naz(Pola.FasPrfMagIlosc), SqlDbType.Float, false, null, null);
            AddColumn(Naz(Pola.FasPrfMagVat), SqlDbType.TinyInt, false, null, null);
            AddColumn(Naz(Pola.FasPrfMagWartoscNetto), SqlDbType.Money, false, null, null);
            AddColumn(Naz(Pola.FasPrfMagCzyUsluga), SqlDbType.Bit, false, null, null);
            AddColumn(Naz(Pola.FasPrfMagCenaKat), SqlDbType.NVarChar, false, null, null);
            AddColumn(Naz(Pola.FasPrfMagTowIdentyfikator), SqlDbType.VarChar, false, null, null);
            AddColumn(Naz(Pola.FasPrfMagNazwaTowaru), SqlDbType.NVarChar, false, null, null);
            AddColumn(Naz(Pola.FasPrfMagOpcjaId), SqlDbType.Int, false, null, null);
            AddColumn(Naz(Pola.FasPrfMagSeria), SqlDbType.VarChar, false, null, null);
        }

        public List<DataRow> DajPozycje(int idFaktury)
        {
            DataTable tab = DajTabelePozycji(idFaktury);

            // The list holds the same DataRow objects as the table. Row edits show in both, but
            // list inserts and removes do not touch the table.
            return tab.Rows.OfType<DataRow>().ToList();
        }

        public DataTable DajTabelePozycji(int idFaktury)
        {
            // PageSize is reset so that a value assigned after construction does not shape this
            // lookup.
            PageSize = Int32.MaxValue;
            var ds = GetRowsOrdered(Naz(Pola.FasPrfMagFaId), idFaktury, IdColumn);
            return ds.Tables[TableName];
        }
    }
}
