/*
 * Lists the component rows of a composite goods from MaterialyZlozone, giving each component's
 * symbol, name, quantity and Guid. DajPozycje is a list wrapper over the DataTable that
 * DajTabelePozycji fetches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using CommonClasses.Interfaces;

namespace DatabaseLibraries
{
    public class NavBDMaterialyZlozone : BaseNavigable
    {
        public NavBDMaterialyZlozone()
            : base("MaterialyZlozone", "IdTowaru", string.Empty)
        {
            PageSize = Int32.MaxValue;
            AddColumn("IdTowaru", SqlDbType.Int, false, null, null);
            AddColumn("Symbol", SqlDbType.VarChar, false, null, null);
            AddColumn("Nazwa", SqlDbType.VarChar, false, null, null);
            AddColumn("Ilosc", SqlDbType.Decimal, false, null, null);
            AddColumn("GuidSkladnika", SqlDbType.UniqueIdentifier, false, null, null);
        }

        /// <summary>
        /// Zwraca listę z rekordami, z których składa się materiał złożony.
        /// </summary>
        /// <param name="guidTowaru">Guid materiału złożonego.</param>
        public List<DataRow> DajPozycje(Guid guidTowaru)
        {
            return (DajTabelePozycji(guidTowaru).Rows.OfType<DataRow>()).ToList();
        }

        public DataTable DajTabelePozycji(Guid guidTowaru)
        {
            // The page size is set again before each query, so a change made elsewhere on this
            // instance does not cut the component list short.
            PageSize = Int32.MaxValue;
            // The lookup matches the Symbol column against the upper-case text of the Guid.
            // Guid.ToString gives lower-case hyphenated hex, so ToUpper is needed for the text to
            // match the stored upper-case form.
            return GetRows("Symbol", guidTowaru.ToString().ToUpper()).Tables[TableName];
        }
    }
}
