/*
 * Gives database access to PW warehouse documents. The constructor declares the document table's
 * columns plus lookup columns from the PODMIOT and KONTRAHENT tables, which are joined in. The
 * methods read or change documents by id, guid or number. Some lookups run on the inherited
 * m_Command between Otworz and Zamknij, and others go through the base ExecuteScalar, ExecuteQuery
 * and GetRow helpers. SetFilter builds a WHERE fragment with its own user parameters and hands it
 * to base.SetFilter, so it must be called before a filtered list is fetched.
 */
using BaseClasses;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using System;
using System.Data;
using System.Data.SqlClient;

namespace DatabaseLibraries
{
    public class NavBDDokumentPW : BaseNavigable
    {
        /// <summary>
        /// The document table's own columns are added first. The joined-table columns that follow
        /// are added as not selectable and rely on the two join conditions registered after them.
        /// </summary>
        public NavBDDokumentPW() : base(Encja.PW, Kolumna.ID, string.Empty)
        {
            AddColumn(Kolumna.ID, SqlDbType.Int);
            AddColumn(Kolumna.IdPodmiotu, SqlDbType.Int);
            AddColumn(Kolumna.IdMagazynu, SqlDbType.Int);
            AddColumn(Kolumna.NrPW, SqlDbType.VarChar);
            AddColumn(Kolumna.Numer, SqlDbType.BigInt);
            AddColumn(Kolumna.DokumentZakupu, SqlDbType.VarChar);
            AddColumn(Kolumna.DataDokZakupu, SqlDbType.DateTime);
            AddColumn(Kolumna.NazwaOperatora, SqlDbType.NVarChar);
            AddColumn(Kolumna.NazwaKontrahenta, SqlDbType.NVarChar);
            AddColumn(Kolumna.WartoscNetto, SqlDbType.Float);
            AddColumn(Kolumna.WartoscBrutto, SqlDbType.Float);
            AddColumn(Kolumna.IdTypuPlatnosci, SqlDbType.Int);
            AddColumn(Kolumna.IdOperatora, SqlDbType.Int);
            AddColumn(Kolumna.IsDokFiskalny, SqlDbType.Bit);
            AddColumn(Kolumna.IsZatwierdzony, SqlDbType.Bit);
            AddColumn(Kolumna.DataZewnetrzna, SqlDbType.DateTime);
            AddColumn(Kolumna.GuidWew, SqlDbType.VarChar);
            AddColumn(Kolumna.NazwaTypDokument, SqlDbType.NVarChar);
            AddColumn(Kolumna.IdKursyValutowego, SqlDbType.Int);
            AddColumn(Kolumna.IdDokumentu, SqlDbType.Int);
            AddColumn(Kolumna.StatusDokumentu, SqlDbType.VarChar);
            AddColumn(Kolumna.KursValut, SqlDbType.Decimal);
            AddColumn(Kolumna.IdValuty, SqlDbType.Int);
            AddColumn(Kolumna.WalutaDokumentu, SqlDbType.VarChar);
            AddColumn(Kolumna.DataWalutyDokumentu, SqlDbType.DateTime);
            AddColumn(Kolumna.IdDokumentuFiskalnego, SqlDbType.Int);
            AddColumn(Kolumna.NumerDokumentuFiskalnego, SqlDbType.VarChar);
            AddColumn(Kolumna.DataDokumentuFiskalnego, SqlDbType.DateTime);
            AddColumn(Kolumna.Guid, SqlDbType.UniqueIdentifier);

            AddColumn(Tabele.PODMIOT, Kolumna.Nazwa, SqlDbType.VarChar, isSelectable: false);
            AddColumn(Tabele.KONTRAHENT, Kolumna.NumerDokumentu, SqlDbType.NVarChar, isSelectable: false);
            AddColumn(Tabele.KONTRAHENT, Kolumna.NrKontrahenta, SqlDbType.NVarChar, isSelectable: false);
            AddColumn(Tabele.KONTRAHENT, Kolumna.Id, SqlDbType.Int, isSelectable: false);
            AddJoinCondition(KwerendyDB.JOIN_PW_PODMIOT);
            AddJoinCondition(KwerendyDB.JOIN_PW_KONTRAHENT);
        }

        public int? DajIdDlaNumeruGuid(string guid)
        {
            try
            {
                // Otworz and Zamknij are paired by try/finally, so Zamknij runs even when the
                // query throws.
                Otworz();

                // Single quotes in the guid are doubled because the value is formatted straight
                // into the query text. A null guid is formatted as an empty string.
                m_Command.CommandText = string.Format(KwerendyDB.DAJ_ID_PW_NA_PODSTAWIE_GUID, guid?.Replace("'", "''"));
                object result = m_Command.ExecuteScalar();
                // A missing row and a database NULL both give null.
                return (result == null || result == DBNull.Value) 
                    ? null 
                    : (int?)result;
            }
            finally
            {
                Zamknij();
            }
        }

        public int DajIdDokumentu(int idPodmiotu, string numer)
        {
            // These parameter names must match the @IdPodmiotu and @Numer placeholders written
            // into the query below. The number is compared against the NrPW column.
            var parameters = new[]
            {
                new SqlParameter("@" + Kolumna.IdPodmiotu, SqlDbType.Int) { Value = idPodmiotu },
                new SqlParameter("@Numer", SqlDbType.VarChar) { Value = numer },
            };

            var id = ExecuteScalar("SELECT " + Kolumna.Id + " FROM " + TableName + " WHERE " + Kolumna.IdPodmiotu + "=@IdPodmiotu AND " + Kolumna.NrPW + "=@Numer", parameters);
            // -1 is passed as the fallback value when converting the scalar result.
            return DataGettingHelper.ToInt(id, -1);
        }

        public string DajNrDlaId(int id)
        {
            try
            {
                Otworz();

                m_Command.CommandText = string.Format(KwerendyDB.DAJ_NR_PW_NA_PODSTAWIE_ID, id);
                object result = m_Command.ExecuteScalar();
                // A missing row or a NULL number gives an empty string rather than null.
                return (result == null || result == DBNull.Value)
                    ? string.Empty
                    : result.ToString();
            }
            finally
            {
                Zamknij();
            }
        }

        public DataRow DajPW(int idPW)
        {
            // Takes the first row of the table named after this entity. If no document has that
            // id, Rows[0] throws IndexOutOfRangeException.
            return GetRow(idPW).Tables[TableName].Rows[0];
        }

        public DataRow DajPW(string guid)
        {
            // Looks up by the GuidWew column, not by the Guid column. When nothing matches,
            // Rows[0] throws in the same way.
            return GetRow(Kolumna.GuidWew, guid).Tables[TableName].Rows[0];
        }

        public void UstawStatusWydruku(int idPW, bool wydrukowany)
        {
            // The printed flag is written into the query as 1 or 0.
            ExecuteQuery(string.Format(KwerendyDB.USTAW_STATUS_WYDRUKU_PW, idPW, wydrukowany ? 1 : 0));
        }

        public void UsunPW(int idPW)
        {
            ExecuteQuery(string.Format(KwerendyDB.USUN_PW, idPW));
        }

        /// <summary>
        /// Ustawia filtr na tabele dokumentów magazynowych na podstawie podanego filtru
        /// </summary>
        /// <param name="filtr">Obiekt jaki określa filtrowanie.</param>
        public void SetFilter(CFiltrMagazynu filtr)
        {
            var filterString = string.Empty;

            // Earlier user parameters are cleared first, so date parameters from a previous filter
            // do not remain when the date condition is off.
            ClearUserParameters();

            if (filtr.StatusDatyOdDo == Enums.Filtr.Status.FILTROWAC)
            {
                // The end date moves to midnight of the next day and is compared with <, so the
                // whole last day is included. For example, an end value at 14:30 on some day
                // covers everything up to, but not including, the following midnight.
                DateTime dataOd = filtr.DataOd.Date;
                DateTime dataDo = filtr.DataDo.Date.AddDays(1);

                filterString += " AND " + TableName + "." + Kolumna.DataWystawienia + ">=@DateFrom";
                filterString += " AND " + TableName + "." + Kolumna.DataWystawienia + "<@DateTo";

                SetUserParameter("@DateFrom", dataOd);
                SetUserParameter("@DateTo", dataDo);
            }

            if (filtr.StatusPodmiot == Enums.Filtr.Status.FILTROWAC)
            {
                // Ids are inserted into the text as literals, not as parameters.
                filterString += String.Format(" AND {0}.{1}={2}", TableName, Kolumna.IdPodmiotu, filtr.IdPodmiotu);
            }

            if (filtr.StatusMagazyn == Enums.Filtr.Status.FILTROWAC)
            {
                filterString += String.Format(" AND {0}.{1}={2}", TableName, Kolumna.IdMagazynu, filtr.IdMagazynu);
            }

            if (filtr.StatusUzytkownik == Enums.Filtr.Status.FILTROWAC)
            {
                filterString += String.Format(" AND {0}.{1}={2}", TableName, Kolumna.IdOperatora, filtr.IdUzytkownika);
            }
            // Only active documents pass this condition. Because it is always appended, the filter
            // string is never empty.
            filterString += " AND " + TableName + "." + Kolumna.IsAktywny + "<>0";

            // Trimming turns the leading " AND " into "AND ", which the next step strips. For
            // example, " AND X<>0" becomes "X<>0".
            filterString = filterString.Trim().Replace("  ", " ");

            if (filterString.StartsWith("AND "))
            {
                filterString = filterString.Substring(4);
            }
            base.SetFilter(filterString);
        }
    }
}
