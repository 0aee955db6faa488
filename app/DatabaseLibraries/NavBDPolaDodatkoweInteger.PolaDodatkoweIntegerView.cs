/*
 * Reads additional-field rows with an integer value from the v_PolaDodatkoweInteger view, keyed by
 * the integer id column. Document reads bind the document Guid as a user parameter and set a
 * filter before FirstPage, so the parameter and filter live on the instance between those calls.
 * The two IstniejeWartoscPolaDodatkowego overloads instead run named scalar commands. They turn
 * the result into a bool with DataGettingHelper.ToBool.
 */
using BaseClasses.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using DatabaseLibraries.Enums;

namespace DatabaseLibraries
{
    public class NavBDPolaDodatkoweInteger : BaseDescriptiveNavigable, INavBDPolaDodatkowe
    {
        public NavBDPolaDodatkoweInteger()
            : base("v_PolaDodatkoweInteger", "id", string.Empty)
        {
            PageSize = int.MaxValue;
            // Marks the view as having no delete-flag column, so none is expected in its layout.
            HasDeleteFlagColumn = false;

            AddColumn("id", SqlDbType.Int, false, null, null, Columns.Undefined);
            AddColumn("idRodzajuPolaDodatkowego", SqlDbType.UniqueIdentifier, false, null, null, Columns.Undefined);
            AddColumn("idDokumentuPolaDodatkowego", SqlDbType.UniqueIdentifier, false, null, null, Columns.Undefined);
            AddColumn("Nazwa", SqlDbType.NVarChar, false, null, null, Columns.Undefined);
            AddColumn("TypDokumentu", SqlDbType.NVarChar, false, null, null, Columns.Undefined);
            // Wartosc is registered as Int, the same SQL type as the id column.
            AddColumn("Wartosc", SqlDbType.Int, false, null, null, Columns.Undefined);
        }

        public List<DataRow> DajPolaDodatkoweDoDokumentu(Guid dokumentGuid)
        {
            SetUserParameter("@idDokumentuPolaDodatkowego", dokumentGuid);
            SetFilter("a.idDokumentuPolaDodatkowego = @idDokumentuPolaDodatkowego and a.TypDokumentu = @TypDokumentu");

            // Rows of the table read below are copied into a new List<DataRow>.
            return DajTabelePolDodatkowychDoDokumentu(dokumentGuid).Rows.Cast<DataRow>().ToList();
        }

        public DataTable DajTabelePolDodatkowychDoDokumentu(Guid dokumentGuid)
        {
            SetUserParameter("@idDokumentuPolaDodatkowego", dokumentGuid);
            // Only the document id narrows this read, so fields of every name and document type
            // stored for that Guid come back.
            SetFilter("a.idDokumentuPolaDodatkowego = @idDokumentuPolaDodatkowego");

            return FirstPage();
        }

        public bool IstniejeWartoscPolaDodatkowego(string nazwa, PolaDodatkoweTypDokumentu typDokumentu)
        {
            // The name and the type's ToString() text go to WartoscZNazwąITypemIstnieje as
            // NVarChar parameters, and the scalar becomes a bool.
            return DataGettingHelper
                .ToBool(ExecuteScalar("WartoscZNazwąITypemIstnieje", new SqlParameter[]
                                      {
                                          new SqlParameter("@Nazwa", SqlDbType.NVarChar) {Value = nazwa},
                                          new SqlParameter("@TypDokumentu", SqlDbType.NVarChar) {Value = typDokumentu.ToString()}
                                      }));
        }

        public bool IstniejeWartoscPolaDodatkowego(PolaDodatkoweTypDokumentu typDokumentu)
        {
            // Same check keyed on the document type alone, through WartoscZTypemIstnieje.
            return DataGettingHelper
                .ToBool(ExecuteScalar("WartoscZTypemIstnieje", new SqlParameter[]
                                      {
                                          new SqlParameter("@TypDokumentu", SqlDbType.NVarChar) {Value = typDokumentu.ToString()}
                                      }));
        }
    }
}
