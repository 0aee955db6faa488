/*
 * Maps the RW document header table onto BaseNavigable by declaring its columns, then adds
 * single-value lookups by GUID, by subject and number, or by Id, along with whole-row reads, a
 * list filter, and direct print-flag updates and deletes. The filter builder and the row reads
 * work against the column set and joins registered in the constructor. SetFilter clears the user
 * parameters before building its condition string, so each call replaces the previous filter's
 * parameters rather than adding to them. The date bounds are the only filter values passed as
 * parameters.
 */
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using DatabaseLibraries;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DatabaseLibraries
{
    public class NavBDDokumentRW : BaseNavigable
    {
        /// <summary>
        /// The base call names the table, makes "Id" the key column and passes an empty third
        /// argument. Every column the other methods read or filter on must be registered in this
        /// constructor.
        /// </summary>
        public NavBDDokumentRW() : base("NavBDDokumentRW", "Id", string.Empty)
        {
            AddColumn("Id", SqlDbType.Int);
            AddColumn("IdMagazynu", SqlDbType.Int);
            AddColumn("IdUrzadzenia", SqlDbType.Int);
            AddColumn("Numer", SqlDbType.VarChar);
            AddColumn("NumerSys", SqlDbType.BigInt);
            AddColumn("Seria", SqlDbType.VarChar);
            AddColumn("Data", SqlDbType.DateTime);
            AddColumn("FormaPlatnosci", SqlDbType.NVarChar);
            AddColumn("Uwagi", SqlDbType.NVarChar);
            AddColumn("RazemWartoscNetto", SqlDbType.Float);
            AddColumn("RazemWartoscBrutto", SqlDbType.Float);
            AddColumn("IdPodmiotu", SqlDbType.Int);
            AddColumn("Ilosc", SqlDbType.Int);
            AddColumn("Zatwierdzony", SqlDbType.Bit);
            AddColumn("Wydrukowany", SqlDbType.Bit);
            AddColumn("ZatwierdzonyData", SqlDbType.DateTime);
            AddColumn("GUID", SqlDbType.VarChar);
            AddColumn("SystemKasowy", SqlDbType.NVarChar);
            AddColumn("IdAkcji", SqlDbType.Int);
            AddColumn("IdZaplaconoWgDokumentu", SqlDbType.Int);
            AddColumn("UPN", SqlDbType.VarChar);
            AddColumn("KorektaOpis", SqlDbType.Decimal);
            AddColumn("DokWlFK", SqlDbType.Int);
            AddColumn("NrMPK", SqlDbType.VarChar);
            AddColumn("DataUtworzenia", SqlDbType.DateTime);
            AddColumn("IdDokumentKorygowany", SqlDbType.Int);
            AddColumn("NrDokKorygowany", SqlDbType.VarChar);
            AddColumn("DataDokKorygowany", SqlDbType.DateTime);
            AddColumn("KSeFReferenceNumber", SqlDbType.UniqueIdentifier);
            // These four columns use the longer AddColumn overload. They are also named in the
            // join condition below, next to the inner join on NavBDMagazyny keyed by IdMagazynu.
            AddColumn("NrMagazynu", "NrMagazynu", SqlDbType.VarChar, false, null, null, false);
            AddColumn("NazwaPodmiotu", "NazwaPodmiotu", SqlDbType.NVarChar, false, null, null, false);
            AddColumn("NazwaMagazynu", "NazwaMagazynu", SqlDbType.NVarChar, false, null, null, false);
            AddColumn("IdKlasyfikacjiDokumentu", "IdKlasyfikacjiDokumentu", SqlDbType.Int, false, null, null, false);
            AddJoinCondition("NrMagazynu, NazwaMagazynu, NazwaPodmiotu, IdKlasyfikacjiDokumentu", false);
            AddJoinCondition(" inner join NavBDMagazyny on NavBDMagazyny.Id = d.IdMagazynu ", false);
        }

        /// <summary>
        /// Zwraca id dokumnetu na podstawie GUIDa
        /// </summary>
        /// <param name="guid">guid szukanego rekordu</param>
        public int? DajIdDlaNumeruGuid(string guid)
        {
            List<SqlParameter> parameters = new List<SqlParameter>()
            {
                new SqlParameter("guid", SqlDbType.VarChar) { Value = guid ?? string.Empty }
            };

            // Hyphens are stripped on both sides before comparing, so a GUID stored with hyphens
            // matches one passed without them, and the reverse. A null argument is sent as an
            // empty string rather than as DBNull.
            object value = ExecuteScalar(
                @"select Id from " + TableName + " with(nolock) where replace(GUID, '-', '') = replace(@guid, '-', '') ", parameters);

            // Gives null when the query returns no value or a database null. Otherwise the result
            // is cast straight to int, so the Id column must come back as an int.
            return value == null || value == DBNull.Value
                ? null as int?
                : (int)value;
        }

        /// <summary>
        /// Pobiera id dokumentu na podstawie idpodmiotu i numeru
        /// </summary>
        /// <param name="idPodmiotu">id podmiotu</param>
        /// <param name="numer">numer dokumentu</param>
        /// <returns>id dokumentu</returns>
        public int DajIdDokumentu(int idPodmiotu, string numer)
        {
            List<SqlParameter> parameters = new List<SqlParameter>()
            {
                new SqlParameter("idpodmiotu", SqlDbType.Int) { Value =  idPodmiotu },
                new SqlParameter("numer", SqlDbType.VarChar) { Value =  numer }
            };

            // -1 is passed to ToInt as the fallback value for the scalar result.
            return ExecuteScalar("select Id from " + TableName + " where idpodmiotu = @idpodmiotu and numer = @numer", parameters).ToInt(-1);
        }

        /// <summary>
        /// Zwraca numer dokumentu na podstawie Id
        /// </summary>
        /// <param name="id">id szukanego rekordu</param>
        public string DajNrDlaId(int id)
        {
            try
            {
                // The connection is opened here and closed in the finally block, so it is released
                // even if the query throws.
                OpenConnection();

                m_Command.CommandText = string.Format(
                    @"select Numer from {0} where Id = {1}", TableName, id);

                object value = m_Command.ExecuteScalar();

                // Gives an empty string instead of null when no row or a null number is found.
                return value == null || value == DBNull.Value
                    ? string.Empty
                    : value.ToString();
            }
            finally
            {
                CloseConnection();
            }
        }

        /// <summary>
        /// Zwraca dokument rw na podstawie Id
        /// </summary>
        /// <param name="idRW">Id dokumentu</param>
        public DataRow DajRW(int idRW)
        {
            // Rows[0] throws IndexOutOfRangeException when no row has this Id.
            return GetRow(idRW).Tables[TableName].Rows[0];
        }

        /// <summary>
        /// Zwraca dokument rw na podstawie GUIDa
        /// </summary>
        /// <param name="guid">guid dokumentu</param>
        public DataRow DajRW(string guid)
        {
            return GetRow("GUID", guid).Tables[TableName].Rows[0];
        }

        /// <summary>
        /// Sets data filters
        /// </summary>
        public void SetFilter(CFiltrMagazynu filtr)
        {
            string filterString = string.Empty;

            ClearUserParameters();

            if (filtr.StatusDatyOdDo == Filtr.Status.Aktywny)
            {
                // The lower bound is midnight at the start of DataOd. The upper bound is midnight
                // after DataDo, used with "<". So DataOd on day 5 at 14:30 and DataDo on day 7 at
                // 09:00 select every row from day 5 at 00:00 up to but not including day 8 at
                // 00:00, which covers the whole of day 7.
                DateTime from = filtr.DataOd.Date;
                DateTime to = filtr.DataDo.Date.AddDays(1);

                filterString += " and " + TableName + ".data >= @filter_dataOd ";
                filterString += " and " + TableName + ".data < @filter_dataDo ";

                SetUserParameter("filter_dataOd", from);
                SetUserParameter("filter_dataDo", to);
            }

            if (filtr.StatusPodmiot == Filtr.Status.Aktywny)
            {
                // The subject condition is checked against the subject on the joined NavBDMagazyny
                // row, not against this table's own IdPodmiotu column.
                filterString += string.Format(@" and NavBDMagazyny.IdPodmiotu = {1} ", TableName, filtr.IdPodmiotu);
            }
            if (filtr.StatusMagazyn == Filtr.Status.Aktywny)
            {
                filterString += string.Format(@" and {0}.idmagazynu = {1} ", TableName, filtr.IdMagazynu);
            }
            if (filtr.StatusUzytkownik == Filtr.Status.Aktywny)
            {
                filterString += " and " + TableName + ".idUzytkownika = " + filtr.IdUzytkownika;
            }
            // This condition is added unconditionally, so only rows with a ZatwierdzonyData value
            // are listed even when no other filter is active. It also guarantees that filterString
            // is never empty.
            filterString += " and " + TableName + ".ZatwierdzonyData is not null ";

            // Each condition is built with a leading " and ". Trimming, collapsing doubled spaces
            // and then cutting the first four characters turns " and A and B" into "A and B"
            // before it reaches base.SetFilter.
            filterString = filterString.Trim().Replace("  ", " ");
            if (filterString.StartsWith("and"))
            {
                filterString = filterString.Substring(4);
            }

            base.SetFilter(filterString);
        }

        /// <summary>
        /// Ustala status wydruku dla wskazanego rekordu
        /// </summary>
        /// <param name="idRW">id rekordu</param>
        /// <param name="wydrukowany">czy wydrukowany</param>
        public void UstawStatusWydruku(int idRW, bool wydrukowany)
        {
            // The boolean is written to the bit column as 1 or 0.
            ExecuteQuery(string.Format(@"update NavBDDokumentRW set Wydrukowany = {1} Where Id = {0}", idRW, wydrukowany ? 1 : 0));
        }

        /// <summary>
        /// Usuwa rekord na podstawie id
        /// </summary>
        /// <param name="idRW">id rekordu, który ma zostać usunięty</param>
        public void UsunRW(int idRW)
        {
            // This statement deletes only the header row. It does not itself remove the document's
            // lines in NavBDDokumentRWWiersz.
            ExecuteQuery(string.Format(@"delete from NavBDDokumentRW Where Id = {0}", idRW));
        }
    }
}
