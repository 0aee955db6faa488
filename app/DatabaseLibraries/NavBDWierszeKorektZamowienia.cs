/*
 * Reads the line rows of one correction from the WierszeKorektZamowienia schema. The constructor
 * gives BaseNavigable the schema name and ZKFZamId as the key column, sets PageSize to
 * int.MaxValue and registers twenty columns with no joined column. DajTabelePozycji passes
 * ZKFZamDokId, the given id and IdColumn to GetRowsOrdered and returns the table named TableName.
 * DajPozycje copies that table's rows into a list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DbManager;

namespace DatabaseLibraries
{
    public class NavBDWierszeKorektZamowienia : BaseNavigable
    {

        public NavBDWierszeKorektZamowienia()
            : base(Naz(Schematy.WierszeKorektZamowienia), Naz(Pola.ZKFZamId), string.Empty)
        {
            PageSize = int.MaxValue;
            AddColumn(Naz(Pola.ZKFZamId), SqlDbType.Int, false, null, null);
            AddColumn(Naz(Pola.ZKFZamDokId), SqlDbType.Int, false, null, null);
            AddColumn(Naz(Pola.ZKFZamSeriaId), SqlDbType.Int, false, null, null);
            AddColumn(Naz(Pola.ZKFZamZamId), SqlDbType.Int, false, null, null);
            AddColumn(Naz(Pola.ZKFZamOpis), SqlDbType.VarChar, false, null, null);
            AddColumn(Naz(Pola.ZKFZamNazwaTow), SqlDbType.NVarChar, false, null, null);
            AddColumn(Naz(Pola.ZKFZamJednMiary), SqlDbType.NVarChar, false, null, null);
            AddColumn(Naz(Pola.ZKFZamCena), SqlDbType.Float, false, null, null);
            AddColumn(Naz(Pola.ZKFZamIlosc), SqlDbType.Float, false, null, null);
            AddColumn(Naz(Pola.ZKFZamVat), SqlDbType.TinyInt, false, null, null);
            AddColumn(Naz(Pola.ZKFZamWartoscNetto), SqlDbType.Money, false, null, null);
            AddColumn(Naz(Pola.ZKFZamCzyUsluga), SqlDbType.Bit, false, null, null);
            AddColumn(Naz(Pola.ZKFZamCenaKat), SqlDbType.NVarChar, false, null, null);
            AddColumn(Naz(Pola.ZKFZamTowIdentyfikator), SqlDbType.VarChar, false, null, null);
            AddColumn(Naz(Pola.ZKFZamNazwaTowaru), SqlDbType.NVarChar, false, null, null);
            AddColumn(Naz(Pola.ZKFZamOpcjaId), SqlDbType.Int, false, null, null);
            AddColumn(Naz(Pola.ZKFZamSeria), SqlDbType.VarChar, false, null, null);
            // IdExt and NazwaTowOryg are registered as UniqueIdentifier, whereas the invoice
            // correction classes register their IdExt and NazwaTowOryg as VarChar.
            AddColumn(Naz(Pola.ZKFZamIdExt), SqlDbType.UniqueIdentifier, false, null, null);
            AddColumn(Naz(Pola.ZKFZamNazwaTowOryg), SqlDbType.UniqueIdentifier, false, null, null);
            AddColumn(Naz(Pola.ZKFZamCenaKatOryg), SqlDbType.NVarChar, false, null, null);
        }

        public List<DataRow> DajPozycje(int idKorekty)
        {
            DataTable tab = DajTabelePozycji(idKorekty);

            // OfType<DataRow> adapts the non-generic DataRowCollection, and ToList copies the
            // references. List edits leave the table as it is, and no rows gives an empty list.
            return tab.Rows.OfType<DataRow>().ToList();
        }

        public DataTable DajTabelePozycji(int idKorekty)
        {
            // PageSize is set again so that a value assigned after construction does not limit
            // this lookup. The lookup column is ZKFZamDokId, not the ZKFZamId key.
            PageSize = Int32.MaxValue;
            var ds = GetRowsOrdered(Naz(Pola.ZKFZamDokId), idKorekty, IdColumn);
            return ds.Tables[TableName];
        }
    }
}
