/*
 * Reads additional-field rows that point at another record from the v_PolaDodatkoweReferencja
 * view, keyed by the integer id column. Besides the shared columns, the layout carries
 * NazwaWyswietlana and JakaReferencja next to an integer Wartosc. Document reads set the document
 * Guid as a user parameter and a filter, then call FirstPage. The IstniejeWartoscPolaDodatkowego
 * overloads run named scalar commands and map the result to a bool.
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
    public class NavBDPolaDodatkoweReferencja : BaseDescriptiveNavigable, INavBDPolaDodatkowe
    {
        public NavBDPolaDodatkoweReferencja()
            : base("v_PolaDodatkoweReferencja", "id", string.Empty)
        {
            // A page size of int.MaxValue lets FirstPage return the matching rows without a
            // smaller page cap.
            PageSize = int.MaxValue;
            HasDeleteFlagColumn = false;

            AddColumn("id", SqlDbType.Int, false, null, null, Columns.Undefined);
            AddColumn("idRodzajuPolaDodatkowego", SqlDbType.UniqueIdentifier, false, null, null, Columns.Undefined);
            AddColumn("idDokumentuPolaDodatkowego", SqlDbType.UniqueIdentifier, false, null, null, Columns.Undefined);
            AddColumn("Nazwa", SqlDbType.NVarChar, false, null, null, Columns.Undefined);
            AddColumn("TypDokumentu", SqlDbType.NVarChar, false, null, null, Columns.Undefined);
            // Wartosc is an Int here.
            AddColumn("Wartosc", SqlDbType.Int, false, null, null, Columns.Undefined);
            // NazwaWyswietlana and JakaReferencja follow as two further NVarChar columns beyond
            // the shared layout, so rows read here carry them too.
            AddColumn("NazwaWyswietlana", SqlDbType.NVarChar, false, null, null, Columns.Undefined);
            AddColumn("JakaReferencja", SqlDbType.NVarChar, false, null, null, Columns.Undefined);
        }

        public List<DataRow> DajPolaDodatkoweDoDokumentu(Guid dokumentGuid)
        {
            SetUserParameter("@idDokumentuPolaDodatkowego", dokumentGuid);
            SetFilter("a.idDokumentuPolaDodatkowego = @idDokumentuPolaDodatkowego and a.TypDokumentu = @TypDokumentu");

            // The DataTable from DajTabelePolDodatkowychDoDokumentu is flattened into a list of
            // its rows.
            return DajTabelePolDodatkowychDoDokumentu(dokumentGuid).Rows.Cast<DataRow>().ToList();
        }

        public DataTable DajTabelePolDodatkowychDoDokumentu(Guid dokumentGuid)
        {
            // The parameter is set here as well, so this method also works when called directly
            // rather than through DajPolaDodatkoweDoDokumentu.
            SetUserParameter("@idDokumentuPolaDodatkowego", dokumentGuid);
            SetFilter("a.idDokumentuPolaDodatkowego = @idDokumentuPolaDodatkowego");

            return FirstPage();
        }

        public bool IstniejeWartoscPolaDodatkowego(string nazwa, PolaDodatkoweTypDokumentu typDokumentu)
        {
            // WartoscZNazwąITypemIstnieje gets the name and the type's ToString() text, and its
            // scalar is turned into true or false by DataGettingHelper.ToBool.
            return DataGettingHelper.ToBool(ExecuteScalar("WartoscZNazwąITypemIstnieje", new SqlParameter[]
                                                                                           {
                                                                                               new SqlParameter("@Nazwa", SqlDbType.NVarChar) {Value = nazwa},
                                                                                               new SqlParameter("@TypDokumentu", SqlDbType.NVarChar) {Value = typDokumentu.ToString()}
                                                                                           }));
        }

        public bool IstniejeWartoscPolaDodatkowego(PolaDodatkoweTypDokumentu typDokumentu)
        {
            // Type-only variant: one NVarChar parameter with typDokumentu.ToString() goes to
            // WartoscZTypemIstnieje.
            return DataGettingHelper.ToBool(ExecuteScalar("WartoscZTypemIstnieje", new SqlParameter[]
                                                                                     {
                                                                                         new SqlParameter("@TypDokumentu", SqlDbType.NVarChar) {Value = typDokumentu.ToString()}
                                                                                     }));
        }
    }
}
