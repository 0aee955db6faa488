/*
 * Reads additional-field rows with a decimal value from the v_PolaDodatkoweDecimal view, keyed by
 * the integer id column. Each read sets a user parameter and a filter on the instance and then
 * calls FirstPage, which picks up both. The existence checks do not use SetUserParameter. Instead
 * they pass their own SqlParameter arrays to named scalar commands and convert the scalar to a
 * bool.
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
    public class NavBDPolaDodatkoweDecimal : BaseDescriptiveNavigable, INavBDPolaDodatkowe
    {
        public NavBDPolaDodatkoweDecimal()
            : base("v_PolaDodatkoweDecimal", "id", string.Empty)
        {
            // int.MaxValue as page size lets one FirstPage call return the matching rows without a
            // smaller page limit.
            PageSize = int.MaxValue;
            HasDeleteFlagColumn = false;

            AddColumn("id", SqlDbType.Int, false, null, null, Columns.Undefined);
            AddColumn("idRodzajuPolaDodatkowego", SqlDbType.UniqueIdentifier, false, null, null, Columns.Undefined);
            AddColumn("idDokumentuPolaDodatkowego", SqlDbType.UniqueIdentifier, false, null, null, Columns.Undefined);
            AddColumn("Nazwa", SqlDbType.NVarChar, false, null, null, Columns.Undefined);
            AddColumn("TypDokumentu", SqlDbType.NVarChar, false, null, null, Columns.Undefined);
            // Wartosc is registered as Decimal, the SQL type of the stored value.
            AddColumn("Wartosc", SqlDbType.Decimal, false, null, null, Columns.Undefined);
        }

        public List<DataRow> DajPolaDodatkoweDoDokumentu(Guid dokumentGuid)
        {
            SetUserParameter("@idDokumentuPolaDodatkowego", dokumentGuid);
            SetFilter("a.idDokumentuPolaDodatkowego = @idDokumentuPolaDodatkowego and a.TypDokumentu = @TypDokumentu");

            // The DataTable from DajTabelePolDodatkowychDoDokumentu is turned into a list of its
            // rows; no match yields an empty list.
            return DajTabelePolDodatkowychDoDokumentu(dokumentGuid).Rows.Cast<DataRow>().ToList();
        }

        public DataTable DajTabelePolDodatkowychDoDokumentu(Guid dokumentGuid)
        {
            // The Guid parameter is set here as well, so this method can be called on its own and
            // not only through DajPolaDodatkoweDoDokumentu.
            SetUserParameter("@idDokumentuPolaDodatkowego", dokumentGuid);
            SetFilter("a.idDokumentuPolaDodatkowego = @idDokumentuPolaDodatkowego");

            return FirstPage();
        }

        public bool IstniejeWartoscPolaDodatkowego(string nazwa, PolaDodatkoweTypDokumentu typDokumentu)
        {
            // Sends name and type text to WartoscZNazwąITypemIstnieje and maps the scalar it
            // returns to true or false with DataGettingHelper.ToBool.
            return DataGettingHelper.ToBool(ExecuteScalar("WartoscZNazwąITypemIstnieje", new SqlParameter[]
                                                                                           {
                                                                                               new SqlParameter("@Nazwa", SqlDbType.NVarChar) {Value = nazwa},
                                                                                               new SqlParameter("@TypDokumentu", SqlDbType.NVarChar) {Value = typDokumentu.ToString()}
                                                                                           }));
        }

        public bool IstniejeWartoscPolaDodatkowego(PolaDodatkoweTypDokumentu typDokumentu)
        {
            // Type-only variant: typDokumentu.ToString() is the single NVarChar parameter of
            // WartoscZTypemIstnieje.
            return DataGettingHelper.ToBool(ExecuteScalar("WartoscZTypemIstnieje", new SqlParameter[]
                                                                                     {
                                                                                         new SqlParameter("@TypDokumentu", SqlDbType.NVarChar) {Value = typDokumentu.ToString()}
                                                                                     }));
        }
    }
}
