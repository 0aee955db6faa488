/*
 * Reads additional-field rows whose value is text from the v_PolaDodatkoweObject view, keyed by
 * the integer id column. Reads go through FirstPage after a user parameter and a filter are set on
 * the instance. Rows can be fetched for one document Guid, or by field name together with document
 * type through DajPolaDodatkowe. The IstniejeWartoscPolaDodatkowego overloads run named scalar
 * commands and map their answer to a bool.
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
    public class NavBDPolaDodatkoweObject : BaseDescriptiveNavigable, INavBDPolaDodatkowe
    {
        public NavBDPolaDodatkoweObject()
            : base("v_PolaDodatkoweObject", "id", string.Empty)
        {
            // A page size of int.MaxValue keeps FirstPage from cutting the result down to a
            // smaller page.
            PageSize = int.MaxValue;
            HasDeleteFlagColumn = false;

            AddColumn("id", SqlDbType.Int, false, null, null, Columns.Undefined);
            AddColumn("idRodzajuPolaDodatkowego", SqlDbType.UniqueIdentifier, false, null, null, Columns.Undefined);
            AddColumn("idDokumentuPolaDodatkowego", SqlDbType.UniqueIdentifier, false, null, null, Columns.Undefined);
            AddColumn("Nazwa", SqlDbType.NVarChar, false, null, null, Columns.Undefined);
            AddColumn("TypDokumentu", SqlDbType.NVarChar, false, null, null, Columns.Undefined);
            // Wartosc is registered as NVarChar, so the stored value arrives as text.
            AddColumn("Wartosc", SqlDbType.NVarChar, false, null, null, Columns.Undefined);
        }

        public List<DataRow> DajPolaDodatkoweDoDokumentu(Guid dokumentGuid)
        {
            SetUserParameter("@idDokumentuPolaDodatkowego", dokumentGuid);
            SetFilter("a.idDokumentuPolaDodatkowego = @idDokumentuPolaDodatkowego and a.TypDokumentu = @TypDokumentu");

            // The rows returned are those of DajTabelePolDodatkowychDoDokumentu, copied into a
            // list.
            return DajTabelePolDodatkowychDoDokumentu(dokumentGuid).Rows.Cast<DataRow>().ToList();
        }

        public DataTable DajTabelePolDodatkowychDoDokumentu(Guid dokumentGuid)
        {
            SetUserParameter("@idDokumentuPolaDodatkowego", dokumentGuid);
            SetFilter("a.idDokumentuPolaDodatkowego = @idDokumentuPolaDodatkowego");

            return FirstPage();
        }

        /// <summary>
        /// Looks rows up by field name and document type instead of by document id; both values are
        /// bound as user parameters that the filter refers to by name.
        /// </summary>
        public List<DataRow> DajPolaDodatkowe(string nazwa, PolaDodatkoweTypDokumentu typDokumentu)
        {
            SetUserParameter("@Nazwa", nazwa);
            // Here the type is bound through its Name, while the existence checks below send
            // typDokumentu.ToString(). Both must give the TypDokumentu text stored in the view for
            // the filter and the checks to agree.
            SetUserParameter("@TypDokumentu", typDokumentu.Name);
            SetFilter("a.Nazwa = @Nazwa and a.TypDokumentu = @TypDokumentu");

            // Every matching row is copied into a new list; no match gives an empty list.
            return FirstPage().Rows.Cast<DataRow>().ToList();
        }

        public bool IstniejeWartoscPolaDodatkowego(string nazwa, PolaDodatkoweTypDokumentu typDokumentu)
        {
            // The scalar of WartoscZNazwąITypemIstnieje, run with the name and the type's
            // ToString() text, is converted by DataGettingHelper.ToBool.
            return DataGettingHelper
                .ToBool(ExecuteScalar("WartoscZNazwąITypemIstnieje", new SqlParameter[]
                                      {
                                          new SqlParameter("@Nazwa", SqlDbType.NVarChar) {Value = nazwa},
                                          new SqlParameter("@TypDokumentu", SqlDbType.NVarChar) {Value = typDokumentu.ToString()}
                                      }));
        }

        public bool IstniejeWartoscPolaDodatkowego(PolaDodatkoweTypDokumentu typDokumentu)
        {
            // Type-only variant calling WartoscZTypemIstnieje with a single NVarChar parameter.
            return DataGettingHelper
                .ToBool(ExecuteScalar("WartoscZTypemIstnieje", new SqlParameter[]
                                      {
                                          new SqlParameter("@TypDokumentu", SqlDbType.NVarChar) {Value = typDokumentu.ToString()}
                                      }));
        }
    }
}
