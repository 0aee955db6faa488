/*
 * Maps the ZLECENIA_WIERSZE table onto BaseNavigable, whose key is ZleceniaWierszeId rather than
 * Id. It reads every line of one work order, found by ZlecenieId. The constructor adds a
 * delete-flag setting, an aliased group-symbol column and a LEFT JOIN to GRUPY_MANDATOWE. The base
 * class applies these to the rows DajTabelePozycji fetches and DajPozycje lists.
 */
using BaseClasses.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DatabaseLibraries
{
    public class NavBDWierszeZlecenia : BaseNavigable
    {
        /// <summary>
        /// The key column named here is what IdColumn refers to, so lines are ordered by
        /// ZleceniaWierszeId.
        /// </summary>
        public NavBDWierszeZlecenia()
            : base("ZLECENIA_WIERSZE", "ZleceniaWierszeId", string.Empty)
        {
            // Int32.MaxValue as page size means one page carries the full result.
            PageSize = Int32.MaxValue;
            // This marks the table as having a delete-flag column, which the base class handles
            // when it reads.
            HasDeleteFlagColumn = true;

            AddColumn("ZleceniaWierszeId", SqlDbType.Int);
            AddColumn("ZlecenieId", SqlDbType.Int);
            AddColumn("StawkaId", SqlDbType.Int);
            AddColumn("KategoriaId", SqlDbType.Int);
            AddColumn("TowarId", SqlDbType.Int);
            AddColumn("SYMBOL_GRUPY_MANDATOWEJ", SqlDbType.Int);
            AddColumn("MagazynId", SqlDbType.Int);
            AddColumn("KodTowaru", SqlDbType.NVarChar);
            AddColumn("NumerMagazynu", SqlDbType.NVarChar);
            AddColumn("SymbolRodzajuCeny", SqlDbType.NVarChar);
            AddColumn("OpisPozycji", SqlDbType.NVarChar);
            AddColumn("NazwaProducenta", SqlDbType.NVarChar);
            AddColumn("OznaczenieJM", SqlDbType.NVarChar);
            AddColumn("NazwaKategorii", SqlDbType.NVarChar);
            AddColumn("Cena", SqlDbType.Money);
            AddColumn("IleJmG", SqlDbType.Money);
            AddColumn("StawkaVAT", SqlDbType.TinyInt);
            AddColumn("WartoscPozycjiBrutto", SqlDbType.Money);
            AddColumn("TypPozycji", SqlDbType.Int);
            AddColumn("GenerujZapisyMagazynowe", SqlDbType.Bit);
            // The alias SymbolGrupyMandatowej points at the same SYMBOL_GRUPY_MANDATOWEJ field
            // that is declared above as a plain column.
            AddColumn("SymbolGrupyMandatowej", "SYMBOL_GRUPY_MANDATOWEJ", SqlDbType.Int, false, null, null, false);
            // The LEFT JOIN keeps work-order lines that have no group whose SKROT matches.
            AddJoinCondition("LEFT JOIN [dbo].[GRUPY_MANDATOWE] ON[dbo].[GRUPY_MANDATOWE].[SKROT] = [dbo].[ZLECENIA_WIERSZE].[SYMBOL_GRUPY_MANDATOWEJ]", false);
        }

        public List<DataRow> DajPozycje(int idZlecenia)
        {
            return DajTabelePozycji(idZlecenia).Rows.OfType<DataRow>().ToList();
        }

        public DataTable DajTabelePozycji(int idZlecenia)
        {
            // The page size is reset before each read so that a changed PageSize cannot leave
            // lines out.
            PageSize = Int32.MaxValue;

            return GetRowsOrdered("ZlecenieId", idZlecenia, IdColumn).Tables[TableName];
        }
    }
}
