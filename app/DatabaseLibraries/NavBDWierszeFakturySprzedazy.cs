/*
 * Reads the line rows of one document from the WierszeFakturySprzedazy schema. The constructor
 * gives BaseNavigable the schema name and FasSpzMagFasId as the key column, sets PageSize to
 * int.MaxValue and registers twenty-one columns. It then adds MagJciNazwa tied to FasSpzMagDokId,
 * with a join condition on CdnMagOpK_DokPierwId. DajTabelePozycji passes FasSpzMagFaId, the given
 * id and IdColumn to GetRowsOrdered and returns the table named TableName. DajPozycje lists its
 * rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DbManager;

namespace DatabaseLibraries
{
    public class NavBDWierszeFakturySprzedazy : BaseNavigable
    {
        public NavBDWierszeFakturySprzedazy()
            : base(Naz(Schematy.WierszeFakturySprzedazy), Naz(Pola.FasSpzMagFasId), string.Empty)
        {
            PageSize = int.MaxValue;
            AddColumn(Naz(Pola.FasSpzMagFasId), SqlDbType.Int, false, null, null);
            AddColumn(Naz(Pola.FasSpzMagFaId), SqlDbType.Int, false, null, null);
            AddColumn(Naz(Pola.FasSpzMagMagId), SqlDbType.Int, false, null, null);
            AddColumn(Naz(Pola.FasSpzMagAkcId), SqlDbType.Int, false, null, null);
            AddColumn(Naz(Pola.FasSpzMagDokKompletacja), SqlDbType.Int, false, null, null);
            AddColumn(Naz(Pola.FasSpzMagSeriaId), SqlDbType.Int, false, null, null);
            AddColumn(Naz(Pola.FasSpzMagDokId), SqlDbType.Int, false, null, null);
            AddColumn(Naz(Pola.FasSpzMagPozId), SqlDbType.Int, false, null, null);
            AddColumn(Naz(Pola.FasSpzMagOpis), SqlDbType.VarChar, false, null, null);
            AddColumn(Naz(Pola.FasSpzMagNazwaTow), SqlDbType.NVarChar, false, null, null);
            AddColumn(Naz(Pola.FasSpzMagJednMiary), SqlDbType.NVarChar, false, null, null);
            AddColumn(Naz(Pola.FasSpzMagCena), SqlDbType.Float, false, null, null);
            AddColumn(Naz(Pola.FasSpzMagIlosc), SqlDbType.Float, false, null, null);
            AddColumn(Naz(Pola.FasSpzMagVat), SqlDbType.TinyInt, false, null, null);
            AddColumn(Naz(Pola.FasSpzMagWartoscNetto), SqlDbType.Money, false, null, null);
            AddColumn(Naz(Pola.FasSpzMagCzyUsluga), SqlDbType.Bit, false, null, null);
            AddColumn(Naz(Pola.FasSpzMagCenaKat), SqlDbType.NVarChar, false, null, null);
            AddColumn(Naz(Pola.FasSpzMagTowIdentyfikator), SqlDbType.VarChar, false, null, null);
            AddColumn(Naz(Pola.FasSpzMagNazwaTowaru), SqlDbType.NVarChar, false, null, null);
            AddColumn(Naz(Pola.FasSpzMagOpcjaId), SqlDbType.Int, false, null, null);
            AddColumn(Naz(Pola.FasSpzMagSeria), SqlDbType.VarChar, false, null, null);

            // The seven-argument overload pairs MagJciNazwa with FasSpzMagDokId through Naz,
            // whereas NavBDWierszeFakturyMarza uses the raw NazwaKolumnySQL of its column. The
            // join condition registered next names CdnMagOpK_DokPierwId, not a column from this
            // class's own list.
            AddColumn(Naz(Pola.MagJciNazwa), Naz(Pola.FasSpzMagDokId), SqlDbType.Int, false, null, null, false);
            AddJoinCondition(Naz(Pola.CdnMagOpK_DokPierwId), false);
        }

        public List<DataRow> DajPozycje(int idFaktury)
        {
            DataTable tab = DajTabelePozycji(idFaktury);

            // OfType<DataRow> bridges the non-generic DataRowCollection, and ToList copies the
            // references. Changes to the list's membership do not reach the table, but changes
            // inside a row do.
            return tab.Rows.OfType<DataRow>().ToList();
        }

        public DataTable DajTabelePozycji(int idFaktury)
        {
            // PageSize is reassigned before every lookup, so no value set after construction
            // applies here.
            PageSize = Int32.MaxValue;
            var ds = GetRowsOrdered(Naz(Pola.FasSpzMagFaId), idFaktury, IdColumn);
            return ds.Tables[TableName];
        }
    }
}
