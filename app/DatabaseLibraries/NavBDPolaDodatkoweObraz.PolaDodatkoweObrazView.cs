/*
 * Reads additional-field rows whose value is binary from the v_PolaDodatkoweObraz view, keyed by
 * the integer id column. Reads set a user parameter and a filter on the instance, then call
 * FirstPage, so those calls must come in that order. Rows can be fetched for one document Guid or
 * for one field name through DajPolaDodatkowe. Two IstniejeWartoscPolaDodatkowego overloads answer
 * existence questions through named scalar commands converted to bool.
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
    public class NavBDPolaDodatkoweObraz : BaseDescriptiveNavigable, INavBDPolaDodatkowe
    {
        public NavBDPolaDodatkoweObraz()
            : base("v_PolaDodatkoweObraz", "id", string.Empty)
        {
            // int.MaxValue as page size means FirstPage is not held to a smaller page of the
            // matching rows.
            PageSize = int.MaxValue;
            HasDeleteFlagColumn = false;

            AddColumn("id", SqlDbType.Int, false, null, null, Columns.Undefined);
            AddColumn("idRodzajuPolaDodatkowego", SqlDbType.UniqueIdentifier, false, null, null, Columns.Undefined);
            AddColumn("idDokumentuPolaDodatkowego", SqlDbType.UniqueIdentifier, false, null, null, Columns.Undefined);
            AddColumn("Nazwa", SqlDbType.NVarChar, false, null, null, Columns.Undefined);
            AddColumn("TypDokumentu", SqlDbType.NVarChar, false, null, null, Columns.Undefined);
            // Wartosc is registered as VarBinary, so each row's value is raw bytes.
            AddColumn("Wartosc", SqlDbType.VarBinary, false, null, null, Columns.Undefined);
        }

        public List<DataRow> DajPolaDodatkoweDoDokumentu(Guid dokumentGuid)
        {
            SetUserParameter("@idDokumentuPolaDodatkowego", dokumentGuid);
            SetFilter("a.idDokumentuPolaDodatkowego = @idDokumentuPolaDodatkowego and a.TypDokumentu = @TypDokumentu");

            // The rows come from DajTabelePolDodatkowychDoDokumentu and are copied into a new
            // List<DataRow>.
            return DajTabelePolDodatkowychDoDokumentu(dokumentGuid).Rows.Cast<DataRow>().ToList();
        }

        public DataTable DajTabelePolDodatkowychDoDokumentu(Guid dokumentGuid)
        {
            // The document Guid is bound by name so the filter text never contains the value
            // itself.
            SetUserParameter("@idDokumentuPolaDodatkowego", dokumentGuid);
            SetFilter("a.idDokumentuPolaDodatkowego = @idDokumentuPolaDodatkowego");

            return FirstPage();
        }

        /// <summary>
        /// Only the field name narrows this read, so rows of every document type and document with
        /// that Nazwa are returned.
        /// </summary>
        public List<DataRow> DajPolaDodatkowe(string nazwa)
        {
            SetUserParameter("@Nazwa", nazwa);
            SetFilter("a.Nazwa = @Nazwa");

            // FirstPage runs with the name filter just set, and its rows are copied into a list;
            // no match gives an empty list.
            return FirstPage().Rows.Cast<DataRow>().ToList();
        }

        public bool IstniejeWartoscPolaDodatkowego(string nazwa, PolaDodatkoweTypDokumentu typDokumentu)
        {
            // Name and the type's ToString() text go to WartoscZNazwąITypemIstnieje as NVarChar
            // parameters, and DataGettingHelper.ToBool converts the scalar.
            return DataGettingHelper.ToBool(ExecuteScalar("WartoscZNazwąITypemIstnieje", new SqlParameter[]
                                                                                           {
                                                                                               new SqlParameter("@Nazwa", SqlDbType.NVarChar) {Value = nazwa},
                                                                                               new SqlParameter("@TypDokumentu", SqlDbType.NVarChar) {Value = typDokumentu.ToString()}
                                                                                           }));
        }

        public bool IstniejeWartoscPolaDodatkowego(PolaDodatkoweTypDokumentu typDokumentu)
        {
            // Same check by document type only, through WartoscZTypemIstnieje.
            return DataGettingHelper.ToBool(ExecuteScalar("WartoscZTypemIstnieje", new SqlParameter[]
                                                                                     {
                                                                                         new SqlParameter("@TypDokumentu", SqlDbType.NVarChar) {Value = typDokumentu.ToString()}
                                                                                     }));
        }
    }
}
