/*
 * Reads the line items of an accounting note from NOKSI_Poz, each with its own GUID, a name, and
 * net and gross amounts stored as Money. Rows belong to a note through GUIDDok. DajTabelePozycji
 * fetches them with PageSize set to int.MaxValue, and DajPozycje returns the same rows as a list.
 */
using BaseClasses.Database;
using BaseClasses.Encodings;
using CommonClasses.Interfaces;
using DatabaseLibraries;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DatabaseLibraries
{
    public class NavBDNotaKsiegowaWiersz : BaseNavigable
    {
        public NavBDNotaKsiegowaWiersz()
            : base("NOKSI_Poz", "ID#", "")
        {
            PageSize = int.MaxValue;
            AddColumn("ID#", SqlDbType.Int, false);
            AddColumn("GUID", SqlDbType.UniqueIdentifier, false);
            AddColumn("GUIDDok", SqlDbType.UniqueIdentifier, false);
            AddColumn("Nazwa", SqlDbType.NVarChar, false);
            AddColumn("WartNetto", SqlDbType.Money, false);
            AddColumn("WartBrutto", SqlDbType.Money, false);
            AddColumn("Usun", SqlDbType.Bit, false);
        }

        public List<DataRow> DajPozycje(Guid guidNoty)
        {
            return DajTabelePozycji(guidNoty).Rows.OfType<DataRow>().ToList();
        }

        public DataTable DajTabelePozycji(Guid guidNoty)
        {
            PageSize = int.MaxValue;
            // Matches GUIDDok against the note's GUID and takes the NOKSI_Poz table from the
            // returned DataSet.
            return GetRows("GUIDDok", guidNoty).Tables[TableName];
        }
    }
}
