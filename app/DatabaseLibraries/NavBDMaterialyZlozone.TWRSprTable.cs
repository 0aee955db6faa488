/*
 * Reads the component rows of a composite item from TWR_Spr. TowarNadrzedny holds the parent
 * item's GUID as text, and ID_Towaru and Ilosc give each component and its quantity. DajPozycje
 * returns the same rows as DajTabelePozycji, but as a list.
 */
using BaseClasses.Database;
using BaseClasses.Encodings;
using BaseClasses.Helpers;
using CommonClasses.Interfaces;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DatabaseLibraries
{
    public class NavBDMaterialyZlozone : BaseNavigable
    {
        public NavBDMaterialyZlozone()
            : base("TWR_Spr", "ID#", "")
        {
            PageSize = int.MaxValue;
            AddColumn("ID#", SqlDbType.Int, false);
            AddColumn("TowarNadrzedny", SqlDbType.VarChar, false);
            AddColumn("ID_Towaru", SqlDbType.VarChar, false);
            AddColumn("Ilosc", SqlDbType.Decimal, false);
        }

        public List<DataRow> DajPozycje(Guid guidTowaru)
        {
            return DajTabelePozycji(guidTowaru).Rows.OfType<DataRow>().ToList();
        }

        public DataTable DajTabelePozycji(Guid guidTowaru)
        {
            PageSize = int.MaxValue;
            // TowarNadrzedny is VarChar, so the GUID is compared as upper-case hyphenated text.
            // PageSize is set again first, in case a caller changed it.
            return GetRows("TowarNadrzedny", guidTowaru.ToString().ToUpper()).Tables[TableName];
        }
    }
}
