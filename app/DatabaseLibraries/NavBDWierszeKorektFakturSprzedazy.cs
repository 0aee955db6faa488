/*
 * Reads the line rows of one correction document from the WierszeKorektFakturSprzedazy schema. The
 * constructor gives BaseNavigable the schema name and SpzMagKfsId as the key column, sets PageSize
 * to int.MaxValue and registers twenty columns. Beside the current values, the columns include
 * IdExt and the Oryg pair. DajTabelePozycji passes SpzMagKfzId, the given id and IdColumn to
 * GetRowsOrdered and returns the table named TableName, and DajPozycje lists its rows. The class
 * also exposes the ORYGINAL and KOREKTA string constants.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DbManager;

namespace DatabaseLibraries
{
    public class NavBDWierszeKorektFakturSprzedazy : BaseNavigable
    {
        public const string ORYGINAL = "ORYGINAL";
        public const string KOREKTA = "KOREKTA";


        public NavBDWierszeKorektFakturSprzedazy()
            : base(Naz(Schematy.WierszeKorektFakturSprzedazy), Naz(Pola.SpzMagKfsId), string.Empty)
        {
            PageSize = int.MaxValue;
            AddColumn(Naz(Pola.SpzMagKfsId), SqlDbType.Int, false, null, null);
            AddColumn(Naz(Pola.SpzMagKfzId), SqlDbType.Int, false, null, null);
            AddColumn(Naz(Pola.SpzMagSeriaId), SqlDbType.Int, false, null, null);
            AddColumn(Naz(Pola.SpzMagDokId), SqlDbType.Int, false, null, null);
            AddColumn(Naz(Pola.SpzMagOpis), SqlDbType.VarChar, false, null, null);
            AddColumn(Naz(Pola.SpzMagNazwaTow), SqlDbType.NVarChar, false, null, null);
            AddColumn(Naz(Pola.SpzMagJednMiary), SqlDbType.NVarChar, false, null, null);
            AddColumn(Naz(Pola.SpzMagCena), SqlDbType.Float, false, null, null);
            AddColumn(Naz(Pola.SpzMagIlosc), SqlDbType.Float, false, null, null);
            AddColumn(Naz(Pola.SpzMagVat), SqlDbType.TinyInt, false, null, null);
            AddColumn(Naz(Pola.SpzMagWartoscNetto), SqlDbType.Money, false, null, null);
            AddColumn(Naz(Pola.SpzMagCzyUsluga), SqlDbType.Bit, false, null, null);
            AddColumn(Naz(Pola.SpzMagCenaKat), SqlDbType.NVarChar, false, null, null);
            AddColumn(Naz(Pola.SpzMagTowIdentyfikator), SqlDbType.VarChar, false, null, null);
            AddColumn(Naz(Pola.SpzMagNazwaTowaru), SqlDbType.NVarChar, false, null, null);
            AddColumn(Naz(Pola.SpzMagOpcjaId), SqlDbType.Int, false, null, null);
            AddColumn(Naz(Pola.SpzMagSeria), SqlDbType.VarChar, false, null, null);
            // IdExt, NazwaTowOryg and CenaKatOryg sit next to NazwaTow and CenaKat, so a row
            // carries both sets of values. NazwaTowOryg is VarChar while NazwaTow is NVarChar.
            AddColumn(Naz(Pola.SpzMagIdExt), SqlDbType.VarChar, false, null, null);
            AddColumn(Naz(Pola.SpzMagNazwaTowOryg), SqlDbType.VarChar, false, null, null);
            AddColumn(Naz(Pola.SpzMagCenaKatOryg), SqlDbType.NVarChar, false, null, null);
        }

        public List<DataRow> DajPozycje(int idKorekty)
        {
            DataTable tab = DajTabelePozycji(idKorekty);

            // ToList copies the row references into a new list; an id with no rows gives an empty
            // list.
            return tab.Rows.OfType<DataRow>().ToList();
        }        

        public DataTable DajTabelePozycji(int idKorekty)
        {
            // The lookup column is SpzMagKfzId, not the SpzMagKfsId key given to the base, so
            // idKorekty is matched against that second column. PageSize is reset first so that a
            // value assigned after construction does not apply.
            PageSize = Int32.MaxValue;
            var ds = GetRowsOrdered(Naz(Pola.SpzMagKfzId), idKorekty, IdColumn);
            return ds.Tables[TableName];
        }
    }
}
