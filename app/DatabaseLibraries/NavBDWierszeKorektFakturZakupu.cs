/*
 * Reads the line rows of one correction document from the WierszeKorektFakturZakupu schema. The
 * constructor gives BaseNavigable the schema name and ZakMagKfzId as the key column, sets PageSize
 * to int.MaxValue and registers twenty columns, including IdExt and the Oryg pair.
 * DajTabelePozycji passes ZakMagFaId, the given id and IdColumn to GetRowsOrdered and returns the
 * table named TableName, and DajPozycje lists its rows. The class also exposes the ORYGINAL and
 * KOREKTA string constants.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DbManager;

namespace DatabaseLibraries
{
    public class NavBDWierszeKorektFakturZakupu : BaseNavigable
    {
        public const string ORYGINAL = "ORYGINAL";
        public const string KOREKTA = "KOREKTA";


        public NavBDWierszeKorektFakturZakupu()
            : base(Naz(Schematy.WierszeKorektFakturZakupu), Naz(Pola.ZakMagKfzId), string.Empty)
        {
            PageSize = int.MaxValue;
            AddColumn(Naz(Pola.ZakMagKfzId), SqlDbType.Int, false, null, null);
            AddColumn(Naz(Pola.ZakMagFaId), SqlDbType.Int, false, null, null);
            AddColumn(Naz(Pola.ZakMagSeriaId), SqlDbType.Int, false, null, null);
            AddColumn(Naz(Pola.ZakMagDokId), SqlDbType.Int, false, null, null);
            AddColumn(Naz(Pola.ZakMagOpis), SqlDbType.VarChar, false, null, null);
            AddColumn(Naz(Pola.ZakMagNazwaTow), SqlDbType.NVarChar, false, null, null);
            AddColumn(Naz(Pola.ZakMagJednMiary), SqlDbType.NVarChar, false, null, null);
            AddColumn(Naz(Pola.ZakMagCena), SqlDbType.Float, false, null, null);
            AddColumn(Naz(Pola.ZakMagIlosc), SqlDbType.Float, false, null, null);
            AddColumn(Naz(Pola.ZakMagVat), SqlDbType.TinyInt, false, null, null);
            AddColumn(Naz(Pola.ZakMagWartoscNetto), SqlDbType.Money, false, null, null);
            AddColumn(Naz(Pola.ZakMagCzyUsluga), SqlDbType.Bit, false, null, null);
            AddColumn(Naz(Pola.ZakMagCenaKat), SqlDbType.NVarChar, false, null, null);
            AddColumn(Naz(Pola.ZakMagTowIdentyfikator), SqlDbType.VarChar, false, null, null);
            AddColumn(Naz(Pola.ZakMagNazwaTowaru), SqlDbType.NVarChar, false, null, null);
            AddColumn(Naz(Pola.ZakMagOpcjaId), SqlDbType.Int, false, null, null);
            AddColumn(Naz(Pola.ZakMagSeria), SqlDbType.VarChar, false, null, null);
            // IdExt, NazwaTowOryg and CenaKatOryg are stored beside NazwaTow and CenaKat, so both
            // sets of values are read for each row. NazwaTowOryg is VarChar while NazwaTow is
            // NVarChar.
            AddColumn(Naz(Pola.ZakMagIdExt), SqlDbType.VarChar, false, null, null);
            AddColumn(Naz(Pola.ZakMagNazwaTowOryg), SqlDbType.VarChar, false, null, null);
            AddColumn(Naz(Pola.ZakMagCenaKatOryg), SqlDbType.NVarChar, false, null, null);
        }

        public List<DataRow> DajPozycje(int idKorekty)
        {
            DataTable tab = DajTabelePozycji(idKorekty);

            // The returned list shares its DataRow objects with the table, but it is a separate
            // list; no rows gives an empty one.
            return tab.Rows.OfType<DataRow>().ToList();
        }        

        public DataTable DajTabelePozycji(int idKorekty)
        {
            // Here the lookup column is ZakMagFaId, while the sales counterpart uses SpzMagKfzId.
            // PageSize is reset first so that the result is not limited by a value set after
            // construction.
            PageSize = Int32.MaxValue;
            var ds = GetRowsOrdered(Naz(Pola.ZakMagFaId), idKorekty, IdColumn);
            return ds.Tables[TableName];
        }
    }
}
