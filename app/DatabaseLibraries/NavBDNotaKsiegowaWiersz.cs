/*
 * Reads the lines of an accounting note from NotaKsiegowaWiersz. Each line carries a description,
 * net and gross amounts, and a deletion flag, and lines are selected by the Guid of their note.
 * DajPozycje wraps the DataTable from DajTabelePozycji as a list of rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using CommonClasses.Interfaces;

namespace DatabaseLibraries
{
    public class NavBDNotaKsiegowaWiersz : BaseNavigable
    {
        public NavBDNotaKsiegowaWiersz()
            : base("NotaKsiegowaWiersz", "IdWierszaNotyKsiegowej", string.Empty)
        {
            PageSize = Int32.MaxValue;
            AddColumn("IdWierszaNotyKsiegowej", SqlDbType.Int, false, null, null);
            AddColumn("Guid", SqlDbType.UniqueIdentifier, false, null, null);
            AddColumn("GuidNoty", SqlDbType.UniqueIdentifier, false, null, null);
            AddColumn("Opis", SqlDbType.NVarChar, false, null, null);
            // The amounts are read as SQL money, which has four decimal places.
            AddColumn("WartoscNetto", SqlDbType.Money, false, null, null);
            AddColumn("WartoscBrutto", SqlDbType.Money, false, null, null);
            AddColumn("CzyUsuniety", SqlDbType.Bit, false, null, null);
        }

        public List<DataRow> DajPozycje(Guid guidNoty)
        {
            return DajTabelePozycji(guidNoty).Rows.OfType<DataRow>().ToList();
        }

        public DataTable DajTabelePozycji(Guid guidNoty)
        {
            // The page size is restored before each query, so all lines of the note come back even
            // if PageSize was lowered on this instance.
            PageSize = Int32.MaxValue;
            return GetRows("GuidNoty", guidNoty).Tables[TableName];
        }
    }
}
