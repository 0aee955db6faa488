using BaseClasses.Enums;
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DatabaseLibraries
{
    /// <summary>
    /// Odczyt/Zapis dodatkowych pól dokumentu
    /// </summary>
    public partial class NavBDPolaDodatkoweZasob : BaseDescriptiveNavigable, INavBDPolaDodatkowe
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        public NavBDPolaDodatkoweZasob()
            : base("PolaDodatkowe", Id.Column, string.Empty)
        {
            // aktulanie nie stosujemy straniculacji w module Pola dodatkowe DG
            PageSize = int.MaxValue;
            // No rows are treated as soft-deleted, so no delete-flag condition is added to the
            // queries on this table.
            HasDeleteFlagColumn = false;

            // Every column is registered with false as its third argument; the order here is the
            // column order of the read table.
            AddColumn(Id.Column, SqlDbType.Int, false);
            AddColumn(DokumentNaglowekGuid.Column, SqlDbType.UniqueIdentifier, false);
            AddColumn(RodzajPolaGuid.Column, SqlDbType.UniqueIdentifier, false);
            AddColumn(Nazwa.Column, SqlDbType.NVarChar, false);
            AddColumn(TypPolaDokumentu.Column, SqlDbType.NVarChar, false);
            AddColumn(OkresMm.Column, SqlDbType.Int, false);
            AddColumn(OkresRrrr.Column, SqlDbType.NVarChar, false);
            AddColumn(Wartosc.Column, SqlDbType.NVarChar, false);
        }

        /// <summary>
        /// Metoda zwraca wartości DG w formie listy dla danego GUID dokumentu
        /// </summary>
        /// <param name="dokumentGuid">GUID dokumentu</param>
        /// <returns></returns>
        public List<DataRow> DajPolaDodatkoweDoDokumentu(System.Guid dokumentGuid)
        {
            // The document GUID is bound as the value for the header-GUID column that the filter
            // below refers to.
            SetUserParameter(DokumentNaglowekGuid.Column, dokumentGuid);
            this.SetFilter(DokumentDodatkowePolaGuidFilter);
            // This filter is replaced straight away by the one set in
            // DajTabelePolDodatkowychDoDokumentu, so the rows come from that filter.
            return DajTabelePolDodatkowychDoDokumentu(dokumentGuid).Rows.Cast<DataRow>().ToList();
        }

        /// <summary>
        /// Metoda zwraca wartości DG w formie tabliczny dla danego GUID dokumentu
        /// </summary>
        /// <param name="dokumentGuid">GUID dokumentu</param>
        public DataTable DajTabelePolDodatkowychDoDokumentu(System.Guid dokumentGuid)
        {
            SetUserParameter(DokumentNaglowekGuid.Column, dokumentGuid);
            this.SetFilter(DajTabele);

            // With PageSize set to int.MaxValue, the first page holds every matching row.
            return FirstPage();
        }

        /// <summary>
        /// Zwraca informację czy za pomocą zapytania jest możliwe zwrócenie wartości
        /// </summary>
        /// <param name="nazwa">Tekst pola, które mogą przyjmołwać wartości</param>        
        /// <param name="typDokumentu">Typ dokumentu dla którego należy pobrać informację</param>
        public bool IstniejeWartoscPolaDodatkowego(string nazwa, PolaDodatkoweTypDokumentu typDokumentu)
        {
            // The field name and document type are sent as parameters, not pasted into the SQL.
            // The enum goes in as its member name.
            return DataGettingHelper.ToBool(ExecuteScalar(SprawdzCzyIstniejeWartosc
                , new[] { new SqlParameter("@Nazwa", SqlDbType.NVarChar) { Value = nazwa }
                , new SqlParameter("@TypPolaDokumentu", SqlDbType.NVarChar) { Value = typDokumentu.ToString() } })
            );
        }

        /// <summary>
        /// Zwraca informację czy użytkowników w tablicy PolaDodatkowe występują wartości dla zadanego typu dokumentu
        /// </summary>
        /// <param name="typDokumentu">Typ dokumentu dla którego należy pobrać informację</param>
        public bool IstniejeWartoscPolaDodatkowego(PolaDodatkoweTypDokumentu typDokumentu)
        {
            // Same check with no name condition: true if any value exists for this document type.
            return DataGettingHelper.ToBool(ExecuteScalar(SprawdzCzyIstniejeJakakolwiekWartosc
                , new[] { new SqlParameter("@TypPolaDokumentu", SqlDbType.NVarChar) { Value = typDokumentu.ToString() } })
            );
        }
    }
}
