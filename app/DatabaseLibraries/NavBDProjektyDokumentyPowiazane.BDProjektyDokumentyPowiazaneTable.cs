/*
 * Maps BDProjektyDokumentyPowiazane and returns all rows for one IDProjektu, either as a DataTable
 * or as a list of DataRow built from that table. The constructor turns off the delete-flag column
 * and sets PageSize to int.MaxValue.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BaseClasses.Helpers;

namespace DatabaseLibraries
{
    public class NavBDProjektyDokumentyPowiazane : BaseNavigable
    {
        public NavBDProjektyDokumentyPowiazane() : base("BDProjektyDokumentyPowiazane", "IDPozycji")
        {
            PageSize = int.MaxValue;
            HasDeleteFlagColumn = false;
            AddColumn("IDPozycji", SqlDbType.Int);
            AddColumn("IDProjektu", SqlDbType.Int);
            AddColumn("Dokument", SqlDbType.NVarChar);
            AddColumn("IDDokumentu", SqlDbType.Int);
            AddColumn("NrPowiazany", SqlDbType.NVarChar);
            AddColumn("DataWystawienia", SqlDbType.DateTime);
            AddColumn("NazwaPodmiotu", SqlDbType.NVarChar);
            AddColumn("UzytkownikUtworzenia", SqlDbType.Int);
            AddColumn("DataUtworzenia", SqlDbType.VarChar);
            AddColumn("DataModyfikacji", SqlDbType.DateTime);
        }

        public List<DataRow> DajPozycje(int idProjektu)
        {
            // A project with no rows gives an empty list rather than null.
            return DajTabelePozycji(idProjektu).Rows.OfType<DataRow>().ToList();
        }

        public DataTable DajTabelePozycji(int idProjektu)
        {
            // PageSize is set again here because it may have been changed since construction.
            PageSize = int.MaxValue;
            return GetRows("IDProjektu", idProjektu).Tables[TableName];
        }
    }
}
