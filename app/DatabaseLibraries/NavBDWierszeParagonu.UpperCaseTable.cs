/*
 * Maps the PARAGON_WIERSZE table onto BaseNavigable and reads all lines of one receipt, found by
 * ParagonId. The constructor also adds a derived column and a LEFT JOIN to GRUPY_MANDATOWE, so
 * every read made through the base class carries that join. DajPozycje returns the rows of
 * DajTabelePozycji as a list.
 */
using BaseClasses.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DatabaseLibraries
{
    public class NavBDWierszeParagonu : BaseNavigable
    {
        public NavBDWierszeParagonu()
            : base("PARAGON_WIERSZE", "Id", string.Empty)
        {
            // One page of Int32.MaxValue rows means a paged read brings back the whole result.
            PageSize = Int32.MaxValue;

            AddColumn("Id", SqlDbType.Int);
            AddColumn("ParagonId", SqlDbType.Int);
            AddColumn("ZlecenieId", SqlDbType.Int);
            AddColumn("StawkaId", SqlDbType.Int);
            AddColumn("KategoriaId", SqlDbType.Int);
            AddColumn("TowarId", SqlDbType.Int);
            AddColumn("SYMBOL_GRUPY_MANDATOWEJ", SqlDbType.Int);
            AddColumn("MagazynId", SqlDbType.Int);
            AddColumn("KodTowaru", SqlDbType.VarChar);
            AddColumn("NumerMagazynu", SqlDbType.NVarChar);
            AddColumn("SymbolRodzajuCeny", SqlDbType.NVarChar);
            AddColumn("Cena", SqlDbType.Float);
            AddColumn("IleJmG", SqlDbType.Float);
            AddColumn("StawkaVAT", SqlDbType.TinyInt);
            AddColumn("WartoscPozycjiBrutto", SqlDbType.Money);
            AddColumn("GenerujZapisyMagazynowe", SqlDbType.Bit);
            AddColumn("NazwaProducenta", SqlDbType.NVarChar);
            AddColumn("OznaczenieJM", SqlDbType.VarChar);
            AddColumn("NazwaKategorii", SqlDbType.NVarChar);
            AddColumn("TypPozycji", SqlDbType.Int);
            AddColumn("OpisPozycji", SqlDbType.VarChar);
            // This overload declares SymbolGrupyMandatowej as a second name over the
            // SYMBOL_GRUPY_MANDATOWEJ field. The extra arguments are passed exactly as they stand.
            AddColumn("SymbolGrupyMandatowej", "SYMBOL_GRUPY_MANDATOWEJ", SqlDbType.Int, false, null, null, false);
            // A LEFT JOIN keeps receipt lines whose SYMBOL_GRUPY_MANDATOWEJ has no matching SKROT
            // in GRUPY_MANDATOWE. An inner join would drop those lines.
            AddJoinCondition("LEFT JOIN [dbo].[GRUPY_MANDATOWE] ON[dbo].[GRUPY_MANDATOWE].[SKROT] = [dbo].[PARAGON_WIERSZE].[SYMBOL_GRUPY_MANDATOWEJ]", false);
        }

        /// <summary>
        /// The id given here is passed on unchanged and compared with ParagonId.
        /// </summary>
        public List<DataRow> DajPozycje(int idFaktury)
        {
            return DajTabelePozycji(idFaktury).Rows.OfType<DataRow>().ToList();
        }

        public DataTable DajTabelePozycji(int idFaktury)
        {
            // The page size is reset before the read, so a smaller PageSize set on this instance
            // cannot truncate the receipt.
            PageSize = Int32.MaxValue;

            return GetRowsOrdered("ParagonId", idFaktury, IdColumn).Tables[TableName];
        }
    }
}
