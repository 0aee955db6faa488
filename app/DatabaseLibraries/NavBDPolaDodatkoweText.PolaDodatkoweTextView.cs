/*
 * Reads additional-field rows whose value is text from the v_PolaDodatkoweText view, keyed by the
 * integer id column. The constructor fixes the view, a page size of int.MaxValue and the column
 * list. Document reads bind the Guid as a user parameter and set a filter before FirstPage runs.
 * The two IstniejeWartoscPolaDodatkowego overloads ask named scalar commands and convert their
 * answer with DataGettingHelper.ToBool.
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
    public class NavBDPolaDodatkoweText : BaseDescriptiveNavigable, INavBDPolaDodatkowe
    {
        public NavBDPolaDodatkoweText()
            : base("v_PolaDodatkoweText", "id", string.Empty)
        {
            PageSize = int.MaxValue;
            // Marks the view as having no delete-flag column, so none is expected in its layout.
            HasDeleteFlagColumn = false;

            AddColumn("id", SqlDbType.Int, false, null, null, Columns.Undefined);
            AddColumn("idRodzajuPolaDodatkowego", SqlDbType.UniqueIdentifier, false, null, null, Columns.Undefined);
            AddColumn("idDokumentuPolaDodatkowego", SqlDbType.UniqueIdentifier, false, null, null, Columns.Undefined);
            AddColumn("Nazwa", SqlDbType.NVarChar, false, null, null, Columns.Undefined);
            AddColumn("TypDokumentu", SqlDbType.NVarChar, false, null, null, Columns.Undefined);
            // Wartosc is registered as NVarChar, so the stored value is read as text.
            AddColumn("Wartosc", SqlDbType.NVarChar, false, null, null, Columns.Undefined);
        }

        public List<DataRow> DajPolaDodatkoweDoDokumentu(Guid dokumentGuid)
        {
            SetUserParameter("@idDokumentuPolaDodatkowego", dokumentGuid);
            SetFilter("a.idDokumentuPolaDodatkowego = @idDokumentuPolaDodatkowego and a.TypDokumentu = @TypDokumentu");

            // Rows of the table that DajTabelePolDodatkowychDoDokumentu returns are copied into a
            // new list; no rows give an empty list.
            return DajTabelePolDodatkowychDoDokumentu(dokumentGuid).Rows.Cast<DataRow>().ToList();
        }

        public DataTable DajTabelePolDodatkowychDoDokumentu(Guid dokumentGuid)
        {
            SetUserParameter("@idDokumentuPolaDodatkowego", dokumentGuid);
            // Only the document id narrows this read, so fields of every name and type stored for
            // that Guid come back.
            SetFilter("a.idDokumentuPolaDodatkowego = @idDokumentuPolaDodatkowego");

            return FirstPage();
        }

        public bool IstniejeWartoscPolaDodatkowego(string nazwa, PolaDodatkoweTypDokumentu typDokumentu)
        {
            // The name and the type's ToString() text are sent as NVarChar parameters to
            // WartoscZNazwąITypemIstnieje, and the returned scalar becomes a bool.
            return DataGettingHelper.ToBool(ExecuteScalar("WartoscZNazwąITypemIstnieje", new SqlParameter[]
                                                                                           {
                                                                                               new SqlParameter("@Nazwa", SqlDbType.NVarChar) {Value = nazwa},
                                                                                               new SqlParameter("@TypDokumentu", SqlDbType.NVarChar) {Value = typDokumentu.ToString()}
                                                                                           }));
        }

        public bool IstniejeWartoscPolaDodatkowego(PolaDodatkoweTypDokumentu typDokumentu)
        {
            // Checks by document type alone, sending typDokumentu.ToString() to
            // WartoscZTypemIstnieje.
            return DataGettingHelper.ToBool(ExecuteScalar("WartoscZTypemIstnieje", new SqlParameter[]
                                                                                     {
                                                                                         new SqlParameter("@TypDokumentu", SqlDbType.NVarChar) {Value = typDokumentu.ToString()}
                                                                                     }));
        }
    }
}
