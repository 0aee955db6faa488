/*
 * Reads the line rows of one document from the WierszeFakturyRR schema. The constructor gives
 * BaseNavigable the schema name and RRFasMagFasId as the key column, sets PageSize to int.MaxValue
 * and registers twenty columns, with no joined column. DajTabelePozycji looks up rows through
 * GetRowsOrdered with RRFasMagFaId, the given id and IdColumn, and returns the DataTable named
 * TableName. DajPozycje wraps that table's rows in a list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DbManager;

namespace DatabaseLibraries
{
    public class NavBDWierszeFakturyRR : BaseNavigable
    {
        public NavBDWierszeFakturyRR()
            : base(Naz(Schematy.WierszeFakturyRR), Naz(Pola.RRFasMagFasId), string.Empty)
        {
            PageSize = int.MaxValue;
            AddColumn(Naz(Pola.RRFasMagFasId), SqlDbType.Int, false, null, null);
            AddColumn(Naz(Pola.RRFasMagFaId), SqlDbType.Int, false, null, null);
            AddColumn(Naz(Pola.RRFasMagSeriaId), SqlDbType.Int, false, null, null);
            AddColumn(Naz(Pola.RRFasMagDokId), SqlDbType.Int, false, null, null);
            AddColumn(Naz(Pola.RRFasMagMagId), SqlDbType.Int, false, null, null);
            AddColumn(Naz(Pola.RRFasMagTwrId), SqlDbType.Int, false, null, null);
            AddColumn(Naz(Pola.RRFasMagOpis), SqlDbType.NVarChar, false, null, null);
            AddColumn(Naz(Pola.RRFasMagNazwaTow), SqlDbType.NVarChar, false, null, null);
            AddColumn(Naz(Pola.RRFasMagJednMiary), SqlDbType.NVarChar, false, null, null);
            AddColumn(Naz(Pola.RRFasMagSeria), SqlDbType.NVarChar, false, null, null);
            AddColumn(Naz(Pola.RRFasMagTowIdentyfikator), SqlDbType.NVarChar, false, null, null);
            AddColumn(Naz(Pola.RRFasMagNazwaTowaru), SqlDbType.NVarChar, false, null, null);
            AddColumn(Naz(Pola.RRFasMagAtrybuty), SqlDbType.NVarChar, false, null, null);
            AddColumn(Naz(Pola.RRFasMagPrzyczyna), SqlDbType.NVarChar, false, null, null);
            AddColumn(Naz(Pola.RRFasMagIlosc), SqlDbType.Float, false, null, null);
            // Cena is Money here, where the sibling line classes declare Cena as Float. The text
            // columns here, such as Opis, are NVarChar rather than VarChar. Copying a registration
            // from another class therefore needs its type checked.
            AddColumn(Naz(Pola.RRFasMagCena), SqlDbType.Money, false, null, null);
            AddColumn(Naz(Pola.RRFasMagVat), SqlDbType.TinyInt, false, null, null);
            AddColumn(Naz(Pola.RRFasMagWartosc), SqlDbType.Money, false, null, null);
            AddColumn(Naz(Pola.RRFasMagCzyUsluga), SqlDbType.Bit, false, null, null);
            AddColumn(Naz(Pola.RRFasMagOpcjaId), SqlDbType.Int, false, null, null);
        }

        public List<DataRow> DajPozycje(int idFaktury)
        {
            DataTable tab = DajTabelePozycji(idFaktury);

            // ToList copies the row references, so the list can be changed without changing the
            // table; no rows yields an empty list.
            return tab.Rows.OfType<DataRow>().ToList();
        }

        public DataTable DajTabelePozycji(int idFaktury)
        {
            // PageSize is set again so that the lookup does not inherit a value assigned after
            // construction.
            PageSize = Int32.MaxValue;
            var ds = GetRowsOrdered(Naz(Pola.RRFasMagFaId), idFaktury, IdColumn);
            return ds.Tables[TableName];
        }
    }
}
