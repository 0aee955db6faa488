/*
 * Maps the RACHUNKI_WIERSZE table onto BaseNavigable and reads every line that belongs to one
 * FakturaId. A LEFT JOIN to GRUPY_MANDATOWE and an aliased symbol column are registered in the
 * constructor. Because of that, the rows returned by DajTabelePozycji, and the list DajPozycje
 * builds from them, carry both the join and the aliased column.
 */
using BaseClasses.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DatabaseLibraries
{
    public class NavBDWierszeRachunku : BaseNavigable
    {
        public NavBDWierszeRachunku()
            : base("RACHUNKI_WIERSZE", "Id", string.Empty)
        {
            // Int32.MaxValue as the page size puts all matching rows on the first page.
            PageSize = Int32.MaxValue;

            AddColumn("Id", SqlDbType.Int);
            AddColumn("FakturaId", SqlDbType.Int);
            AddColumn("RachunkiNaOsobieId", SqlDbType.Int);
            AddColumn("GrupaId", SqlDbType.Int);
            AddColumn("TowarId", SqlDbType.Int);
            AddColumn("SYMBOL_GRUPY_MANDATOWEJ", SqlDbType.Int);
            AddColumn("KodTowaru", SqlDbType.VarChar);
            AddColumn("NumerMagazynu", SqlDbType.NVarChar);
            AddColumn("SymbolRodzajuCeny", SqlDbType.NVarChar);
            AddColumn("OpisPozycji", SqlDbType.VarChar);
            AddColumn("IleJmG", SqlDbType.Float);
            AddColumn("CenaNetto", SqlDbType.Float);
            AddColumn("WartoscPozycjiBrutto", SqlDbType.Money);
            AddColumn("NazwaProducenta", SqlDbType.NVarChar);
            AddColumn("OznaczenieJM", SqlDbType.VarChar);
            AddColumn("NazwaKategorii", SqlDbType.NVarChar);
            AddColumn("GenerujZapisyMagazynowe", SqlDbType.Bit);
            // SymbolGrupyMandatowej is declared over the same SYMBOL_GRUPY_MANDATOWEJ field as the
            // plain column above, so the field is reachable under both names.
            AddColumn("SymbolGrupyMandatowej", "SYMBOL_GRUPY_MANDATOWEJ", SqlDbType.Int, false, null, null, false);
            // Lines without a matching group in GRUPY_MANDATOWE still come back, because the join
            // is LEFT.
            AddJoinCondition("LEFT JOIN [dbo].[GRUPY_MANDATOWE] ON[dbo].[GRUPY_MANDATOWE].[SKROT] = [dbo].[RACHUNKI_WIERSZE].[SYMBOL_GRUPY_MANDATOWEJ]", false);
        }

        public List<DataRow> DajPozycje(int idFaktury)
        {
            // The same id reaches DajTabelePozycji and is matched against FakturaId. No lines
            // gives an empty list.
            return DajTabelePozycji(idFaktury).Rows.OfType<DataRow>().ToList();
        }

        public DataTable DajTabelePozycji(int idRachunku)
        {
            PageSize = Int32.MaxValue;

            // The rows are ordered by the key column given to the base constructor, so lines keep
            // a stable order between reads.
            return GetRowsOrdered("FakturaId", idRachunku, IdColumn).Tables[TableName];
        }
    }
}
