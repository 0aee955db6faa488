/*
 * Reads the line rows of one document from the WierszeFakturyZakupu schema. The constructor gives
 * BaseNavigable the schema name and FarMagFarId as the key column, sets PageSize to int.MaxValue
 * and registers twenty-one columns, including FarMagKonDstId, which the similar line classes lack.
 * It then adds FarMagJciNazwa tied to FarMagDokId, with a join condition on FarMagJoinDokId.
 * DajTabelePozycji passes FarMagFaId, the given id and IdColumn to GetRowsOrdered and returns the
 * table named TableName, and DajPozycje lists its rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DbManager;

namespace DatabaseLibraries
{
    public class NavBDWierszeFakturyZakupu : BaseNavigable
    {
        public NavBDWierszeFakturyZakupu()
            : base(Naz(Schematy.WierszeFakturyZakupu), Naz(Pola.FarMagFarId), string.Empty)
        {
            PageSize = int.MaxValue;
            AddColumn(Naz(Pola.FarMagFarId), SqlDbType.Int, false, null, null);
            AddColumn(Naz(Pola.FarMagFaId), SqlDbType.Int, false, null, null);
            AddColumn(Naz(Pola.FarMagMagId), SqlDbType.Int, false, null, null);
            AddColumn(Naz(Pola.FarMagKonDstId), SqlDbType.Int, false, null, null);
            AddColumn(Naz(Pola.FarMagTwrId), SqlDbType.Int, false, null, null);
            AddColumn(Naz(Pola.FarMagSeriaId), SqlDbType.Int, false, null, null);
            AddColumn(Naz(Pola.FarMagDokId), SqlDbType.Int, false, null, null);
            AddColumn(Naz(Pola.FarMagPozId), SqlDbType.Int, false, null, null);
            AddColumn(Naz(Pola.FarMagOpis), SqlDbType.VarChar, false, null, null);
            AddColumn(Naz(Pola.FarMagNazwaTow), SqlDbType.NVarChar, false, null, null);
            AddColumn(Naz(Pola.FarMagJednMiary), SqlDbType.NVarChar, false, null, null);
            AddColumn(Naz(Pola.FarMagCena), SqlDbType.Float, false, null, null);
            AddColumn(Naz(Pola.FarMagIlosc), SqlDbType.Float, false, null, null);
            AddColumn(Naz(Pola.FarMagVat), SqlDbType.TinyInt, false, null, null);
            AddColumn(Naz(Pola.FarMagWartoscNetto), SqlDbType.Money, false, null, null);
            AddColumn(Naz(Pola.FarMagCzyUsluga), SqlDbType.Bit, false, null, null);
            AddColumn(Naz(Pola.FarMagCenaKat), SqlDbType.NVarChar, false, null, null);
            AddColumn(Naz(Pola.FarMagTowIdentyfikator), SqlDbType.VarChar, false, null, null);
            AddColumn(Naz(Pola.FarMagNazwaTowaru), SqlDbType.NVarChar, false, null, null);
            AddColumn(Naz(Pola.FarMagOpcjaId), SqlDbType.Int, false, null, null);
            AddColumn(Naz(Pola.FarMagSeria), SqlDbType.VarChar, false, null, null);

            // This joined column and its condition both use names from the FarMag set, where
            // NavBDWierszeFakturySprzedazy joins on MagJciNazwa and CdnMagOpK_DokPierwId.
            AddColumn(Naz(Pola.FarMagJciNazwa), Naz(Pola.FarMagDokId), SqlDbType.Int, false, null, null, false);
            AddJoinCondition(Naz(Pola.FarMagJoinDokId), false);
        }

        public List<DataRow> DajPozycje(int idFaktury)
        {
            DataTable tab = DajTabelePozycji(idFaktury);

            // The list is a fresh container over the table's DataRow objects; an id with no rows
            // yields an empty list.
            return tab.Rows.OfType<DataRow>().ToList();
        }

        public DataTable DajTabelePozycji(int idFaktury)
        {
            // PageSize is restored to Int32.MaxValue on every call, so a value set in between does
            // not limit this result.
            PageSize = Int32.MaxValue;
            var ds = GetRowsOrdered(Naz(Pola.FarMagFaId), idFaktury, IdColumn);
            return ds.Tables[TableName];
        }
    }
}
