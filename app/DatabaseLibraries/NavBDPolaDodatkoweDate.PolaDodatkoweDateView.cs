/*
 * Reads additional-field rows holding a date and time from the v_PolaDodatkoweDate view, keyed by
 * the integer id column. Query methods set a named user parameter and a filter on the instance and
 * then call FirstPage, so each read uses the parameter and filter set just before it. Both
 * IstniejeWartoscPolaDodatkowego overloads put a yes-or-no question to a named scalar command.
 * They convert its answer with DataGettingHelper.ToBool.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using DatabaseLibraries.Enums;

namespace DatabaseLibraries
{
    public class NavBDPolaDodatkoweDate : BaseDescriptiveNavigable, INavBDPolaDodatkowe
    {
        public NavBDPolaDodatkoweDate()
            : base("v_PolaDodatkoweDate", "id", string.Empty)
        {
            // A page size of int.MaxValue keeps FirstPage from splitting the matching rows over
            // several pages.
            PageSize = int.MaxValue;
            HasDeleteFlagColumn = false;

            AddColumn("id", SqlDbType.Int, false, null, null, Columns.Undefined);
            AddColumn("idRodzajuPolaDodatkowego", SqlDbType.UniqueIdentifier, false, null, null, Columns.Undefined);
            AddColumn("idDokumentuPolaDodatkowego", SqlDbType.UniqueIdentifier, false, null, null, Columns.Undefined);
            AddColumn("Nazwa", SqlDbType.NVarChar, false, null, null, Columns.Undefined);
            AddColumn("TypDokumentu", SqlDbType.NVarChar, false, null, null, Columns.Undefined);
            // Wartosc is registered as DateTime, the SQL type of the stored value.
            AddColumn("Wartosc", SqlDbType.DateTime, false, null, null, Columns.Undefined);
        }

        public List<DataRow> DajPolaDodatkoweDoDokumentu(Guid dokumentGuid)
        {
            SetUserParameter("@idDokumentuPolaDodatkowego", dokumentGuid);
            SetFilter("a.idDokumentuPolaDodatkowego = @idDokumentuPolaDodatkowego and a.TypDokumentu = @TypDokumentu");

            // Hands the read to DajTabelePolDodatkowychDoDokumentu and flattens its Rows
            // collection into a List<DataRow>.
            return DajTabelePolDodatkowychDoDokumentu(dokumentGuid).Rows.Cast<DataRow>().ToList();
        }

        public DataTable DajTabelePolDodatkowychDoDokumentu(Guid dokumentGuid)
        {
            // The filter names @idDokumentuPolaDodatkowego instead of embedding the Guid, so the
            // parameter has to be set before FirstPage reads them.
            SetUserParameter("@idDokumentuPolaDodatkowego", dokumentGuid);
            SetFilter("a.idDokumentuPolaDodatkowego = @idDokumentuPolaDodatkowego");

            return FirstPage();
        }

        public bool IstniejeWartoscPolaDodatkowego(string nazwa, PolaDodatkoweTypDokumentu typDokumentu)
        {
            // The result comes from DataGettingHelper.ToBool, applied to the scalar that
            // WartoscZNazwąITypemIstnieje returns for the given name and type text.
            return DataGettingHelper.ToBool(ExecuteScalar("WartoscZNazwąITypemIstnieje", new SqlParameter[]
                                                                                           {
                                                                                               new SqlParameter("@Nazwa", SqlDbType.NVarChar) {Value = nazwa},
                                                                                               new SqlParameter("@TypDokumentu", SqlDbType.NVarChar) {Value = typDokumentu.ToString()}
                                                                                           }));
        }

        public bool IstniejeWartoscPolaDodatkowego(PolaDodatkoweTypDokumentu typDokumentu)
        {
            // Checks by document type alone; the type value is sent as its ToString() text in an
            // NVarChar parameter.
            return DataGettingHelper.ToBool(ExecuteScalar("WartoscZTypemIstnieje", new SqlParameter[]
                                                                                     {
                                                                                         new SqlParameter("@TypDokumentu", SqlDbType.NVarChar) {Value = typDokumentu.ToString()}
                                                                                     }));
        }
    }
}
