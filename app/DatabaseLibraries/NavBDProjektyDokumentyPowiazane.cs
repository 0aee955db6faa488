/*
 * Reads the documents linked to a project from BD.ProjektyDokumentyPowiazane and returns all rows
 * for an IdProjektu, either as the DataTable or as a list of its rows.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries
{
    public class NavBDProjektyDokumentyPowiazane : BaseNavigable
    {
        #region Constructors

        public NavBDProjektyDokumentyPowiazane() : base(
                                                        "BD.ProjektyDokumentyPowiazane",
                                                        "Id",
                                                        string.Empty)
        {
            PageSize = int.MaxValue;
            HasDeleteFlagColumn = false;

            AddColumn("Id", SqlDbType.Int);
            AddColumn("IdProjektu", SqlDbType.Int);
            AddColumn("NazwaTabeli", SqlDbType.NVarChar);
            AddColumn("IdDokumentuPowiazanego", SqlDbType.Int);
            AddColumn("DokumentPowiazany", SqlDbType.NVarChar);
            AddColumn("DataDodania", SqlDbType.DateTime);
            AddColumn("LoginOperatora", SqlDbType.NVarChar);
            AddColumn("IDUzytkownika", SqlDbType.Int);
            AddColumn("Login", SqlDbType.VarChar);
            AddColumn("DataLogowania", SqlDbType.DateTime);
        }
        #endregion Constructors
        #region Getters & Setters

        /// <summary>
        /// Wraps DajTabelePozycji; an empty table gives an empty list.
        /// </summary>
        public List<DataRow> DajPozycje(int idProjektu)
        {
            var tabela = DajTabelePozycji(idProjektu);
            var pozycje = tabela.Rows.OfType<DataRow>().ToList();
            return pozycje;
        }

        #endregion Getters & Setters

        public DataTable DajTabelePozycji(int idProjektu)
        {
            // The page size is reset on every call, so a value a caller set in between cannot cap
            // the rows returned.
            PageSize = int.MaxValue;
            var dataSet = GetRows("IdProjektu", idProjektu);
            return dataSet.Tables[TableName];
        }
    }
}
