/*
 * Reads additional-field rows holding a bit value from the v_PolaDodatkoweBoolean view, keyed by
 * its integer id column. The constructor fixes the view and its columns. Each query method sets a
 * named parameter and a filter on the instance before FirstPage runs, so that state carries into
 * the read. DajPolaDodatkoweDoDokumentu lists the rows that DajTabelePolDodatkowychDoDokumentu
 * returns. The two IstniejeWartoscPolaDodatkowego overloads turn the result of a named scalar
 * command into a bool.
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
    public class NavBDPolaDodatkoweBoolean : BaseDescriptiveNavigable, INavBDPolaDodatkowe
    {
        public NavBDPolaDodatkoweBoolean()
            : base("v_PolaDodatkoweBoolean", "id", string.Empty)
        {
            // With int.MaxValue as the page size, FirstPage is not held to a smaller page of the
            // matching rows.
            PageSize = int.MaxValue;
            HasDeleteFlagColumn = false;

            AddColumn("id", SqlDbType.Int, false, null, null, Columns.Undefined);
            AddColumn("idRodzajuPolaDodatkowego", SqlDbType.UniqueIdentifier, false, null, null, Columns.Undefined);
            AddColumn("idDokumentuPolaDodatkowego", SqlDbType.UniqueIdentifier, false, null, null, Columns.Undefined);
            AddColumn("Nazwa", SqlDbType.NVarChar, false, null, null, Columns.Undefined);
            AddColumn("TypDokumentu", SqlDbType.NVarChar, false, null, null, Columns.Undefined);
            // Wartosc is registered as Bit, the SQL type of the stored value.
            AddColumn("Wartosc", SqlDbType.Bit, false, null, null, Columns.Undefined);
        }

        public List<DataRow> DajPolaDodatkoweDoDokumentu(Guid dokumentGuid)
        {
            SetUserParameter("@idDokumentuPolaDodatkowego", dokumentGuid);
            SetFilter("a.idDokumentuPolaDodatkowego = @idDokumentuPolaDodatkowego and a.TypDokumentu = @TypDokumentu");

            // The table is read once and its rows are copied into a new list; a document with no
            // rows gives an empty list.
            return DajTabelePolDodatkowychDoDokumentu(dokumentGuid).Rows.Cast<DataRow>().ToList();
        }

        public DataTable DajTabelePolDodatkowychDoDokumentu(Guid dokumentGuid)
        {
            SetUserParameter("@idDokumentuPolaDodatkowego", dokumentGuid);
            SetFilter("a.idDokumentuPolaDodatkowego = @idDokumentuPolaDodatkowego");

            return FirstPage();
        }

        public bool IstniejeWartoscPolaDodatkowego(string nazwa, PolaDodatkoweTypDokumentu typDokumentu)
        {
            // The scalar from WartoscZNazwąITypemIstnieje goes through DataGettingHelper.ToBool,
            // and the type travels as its ToString() text in an NVarChar parameter.
            return DataGettingHelper
                .ToBool(ExecuteScalar("WartoscZNazwąITypemIstnieje", new SqlParameter[]
                                      {
                                          new SqlParameter("@Nazwa", SqlDbType.NVarChar) {Value = nazwa},
                                          new SqlParameter("@TypDokumentu", SqlDbType.NVarChar) {Value = typDokumentu.ToString()}
                                      }));
        }

        public bool IstniejeWartoscPolaDodatkowego(PolaDodatkoweTypDokumentu typDokumentu)
        {
            // Same conversion as the overload above, but only the document type is sent, to the
            // WartoscZTypemIstnieje command.
            return DataGettingHelper
                .ToBool(ExecuteScalar("WartoscZTypemIstnieje", new SqlParameter[]
                                      {
                                          new SqlParameter("@TypDokumentu", SqlDbType.NVarChar) {Value = typDokumentu.ToString()}
                                      }));
        }
    }
}
