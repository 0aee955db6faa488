/*
 * Maps the payment-demand table for interest notes in the navigable data layer, using the same id
 * and GUID column names as accounting notes. The constructor registers the table's columns,
 * contractor, cash-register and decision fields, an aliased previous-number column and four join
 * conditions. The public paths return the note linked to an invoice, read a note by id or GUID,
 * build the list filter, create a blank note and set the printed, mailed and posted flags. Lookups
 * by id or GUID throw when nothing matches. The invoice lookup falls back to -1 instead.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using BaseClasses.Consts;
using BaseClasses.Enums;
using BaseClasses.Enums.Faktura;
using static BaseClasses.Enums.Filtr;
using BaseClasses.Enums.NotaKsiegowa;
using BaseClasses.Filters;
using BaseClasses.Helpers;

namespace DatabaseLibraries
{
    public class NavBDNotyOdsetkowe : BaseNavigable
    {
        #region Konstruktory 

        /// <summary>
        /// The base table is the payment-demand table, while the key column name is shared with the
        /// accounting notes. The GUID lookups below use that shared name as well.
        /// </summary>
        public NavBDNotyOdsetkowe()
            : base(Nazwy.TABELA_WEZWANIA_DO_ZAPLATY, Nazwy.ID_TABELA_NOTY_KSIEGOWE, string.Empty)
        {
			//-----Uwaga jesli cos sie zmieni to informacje ma o tym dostawac wszedzie!--------

			// table column add
			AddColumn(Nazwy.ID_TABELA_NOTY_KSIEGOWE, SqlDbType.Int);
			AddColumn(Nazwy.GUID_KOLUMNA_NOTY_KSIEGOWE, SqlDbType.UniqueIdentifier);
			AddColumn(Nazwy.KOLUMNA_ID_PODMIOT, SqlDbType.Int);
			AddColumn(Nazwy.KOLUMNA_ID_KONTRAHENTA, SqlDbType.Int);
			AddColumn(Nazwy.KOLUMNA_ID_SPOSOBY_PLATNOSCI, SqlDbType.Int);
			AddColumn(Nazwy.KOLUMNA_ID_SYSTEM_PODATKU, SqlDbType.Int);
			AddColumn(Nazwy.KOLUMNA_ID_FORMA_SPRZEDAZY, SqlDbType.Int);
			AddColumn(Nazwy.KOLUMNA_NUMER_FAKTURY, SqlDbType.NVarChar);
			AddColumn(Nazwy.KOLUMNA_DATA_WYSTAWIENIA, SqlDbType.DateTime);
			AddColumn(Nazwy.KOLUMNA_DATA_SPRZEDAZY, SqlDbType.DateTime);
			AddColumn(Nazwy.KOLUMNA_TERMIN_PLATNOSCI, SqlDbType.DateTime);
			AddColumn(Nazwy.KOLUMNA_PROFORMA, SqlDbType.NVarChar);
			AddColumn(Nazwy.KOLUMNA_INDEKS_UZYTKOWNIKA, SqlDbType.BigInt);
			AddColumn(Nazwy.KOLUMNA_NAZWA_UZYTKOWNIKA, SqlDbType.NVarChar);
			AddColumn(Nazwy.KOLUMNA_KOD_UZYTKOWNIKA, SqlDbType.NVarChar);
			AddColumn(Nazwy.KOLUMNA_NETTO_SUMA, SqlDbType.Money);
			AddColumn(Nazwy.KOLUMNA_BRUTTO_SUMA, SqlDbType.Money);
			AddColumn(Nazwy.KOLUMNA_VAT_SUMA, SqlDbType.Money);
			// Z FAKTURY_VAT_NOTY_KOREKTA
			AddColumn(Nazwy.KOLUMNA_OPIS_KODU_NBP, SqlDbType.NVarChar);
			AddColumn(Nazwy.KOLUMNA_END_DAY_OFFSET_DATA_WALUTY, SqlDbType.Decimal);
			AddColumn(Nazwy.KOLUMNA_ID_BDWALUTY_RODZAJ_KURSU, SqlDbType.NVarChar);
			AddColumn(Nazwy.KOLUMNA_SYMBOL_WALUTY, SqlDbType.NVarChar);
			AddColumn(Nazwy.KOLUMNA_KURS_WALUTY, SqlDbType.NVarChar);
			AddColumn(Nazwy.KOLUMNA_NUMER_NOTY_ODSETKOWEJ, SqlDbType.NVarChar);
			AddColumn(Nazwy.KOLUMNA_NIP_DLUZNIKA, SqlDbType.NVarChar);
			AddColumn(Nazwy.KOLUMNA_NAZWA_DLUZNIKA, SqlDbType.NVarChar);
			AddColumn(Nazwy.KOLUMNA_ADRES_DLUZNIKA, SqlDbType.NVarChar);
			AddColumn(Nazwy.KOLUMNA_REGON_DLUZNIKA, SqlDbType.NVarChar);
			AddColumn(Nazwy.KOLUMNA_UWAGI_NOTY_ODSETKOWEJ, SqlDbType.NVarChar);
			// Koniec z faktury

			//footer
			AddColumn(Nazwy.KOLUMNA_POBRANO_KAUCJE_FAKTURY, SqlDbType.Bit);
			AddColumn(Nazwy.KOLUMNA_ZWROT_NOTY_KSIEGOWE, SqlDbType.Bit);
			AddColumn(Nazwy.KOLUMNA_WALUTA_ZAMIENIONA_FAKTURY, SqlDbType.Bit);
			AddColumn(Nazwy.KOLUMNA_UWZGLYDNIENIE_ZWROTU_FAKTURY, SqlDbType.Bit);
			AddColumn(Nazwy.KOLUMNA_WYSLANE_POCZTA, SqlDbType.Bit);

			//koniec
			AddColumn(Nazwy.KOLUMNA_ID_KOREKTY, SqlDbType.Int);
			AddColumn(Nazwy.KOLUMNA_ID_OPEROWANIE, SqlDbType.Int);
			AddColumn(Nazwy.KOLUMNA_ID_UZYTKOWNIKA, SqlDbType.VarChar);
			AddColumn(Nazwy.KOLUMNA_DATA_UTWORZENIA, SqlDbType.DateTime);
			AddColumn(Nazwy.KOLUMNA_ID_UZYTKOWNIKA_MODYFIKACJI, SqlDbType.Int);
			AddColumn(Nazwy.KOLUMNA_NAZWA_UZYTKOWNIKA_MODYFIKACJI, SqlDbType.VarChar);
			AddColumn(Nazwy.KOLUMNA_DATA_MODYFIKACJI, SqlDbType.DateTime);
			AddColumn(Nazwy.KOLUMNA_CECHY_DODATKOWE, SqlDbType.NVarChar);
			AddColumn(Nazwy.GUID_LINII_NUMERACJI, SqlDbType.UniqueIdentifier);

			//header Z kontrachenta
			AddColumn(Nazwy.TABELA_KONTRAHENCI, Nazwy.KONTRAHENCI_NAZWA, SqlDbType.VarChar, false);
			AddColumn(Nazwy.TABELA_KONTRAHENCI, Nazwy.KONTRAHENCI_IDENTYFIKATOR_SKROCONY, SqlDbType.VarChar, false);
			//header
			AddColumn(Nazwy.KOLUMNA_NUMER_POPRZEDNI, SqlDbType.NVarChar, true, null, Nazwy.ALIAS_POPRZEDNI_NUMER);
			// Rejestry kasowe
			AddColumn(Nazwy.TABELA_REJESTRY_KASOWE, Nazwy.REJESTRY_KASOWE_NAZWA, SqlDbType.NVarChar, false);
			AddColumn(Nazwy.TABELA_REJESTRY_KASOWE, Nazwy.REJESTRY_KASOWE_SKROT, SqlDbType.NVarChar, false);
			AddColumn(Nazwy.TABELA_REJESTRY_KASOWE, Nazwy.REJESTRY_KASOWE_NUMER_NOWEGO_ID, SqlDbType.Int, false);
			//Sposoby platnosci
			AddColumn(Nazwy.TABELA_DECYZJE, Nazwy.DECYZJE_NAZWA, SqlDbType.VarChar, false);

			//Join conditions
			AddJoinCondition(Nazwy.JOIN_NOTY_ODSETKOWE_KONTRAHENCI, false);
			AddJoinCondition(Nazwy.KOLUMNA_ID_REJESTR, false);
			AddJoinCondition(Nazwy.FORMA_PLATNOSCI_ID_COLUMN, false);
			AddJoinCondition(Nazwy.KOLUMNA_ID_WALUTA, false);
        }
        #endregion
        #region Publiczne
        
		/// <summary>
		/// Zwraca id noty odsetkowej powiązanej z fakturą
		/// </summary>
		/// <param name="idFaktury"></param>
		/// <returns></returns>
		public int DajIdNotyDoFaktury(int idFaktury)
		{
			// The invoice id goes in as a SqlParameter and not as text in the query. It is
			// declared VarChar while holding an int, so the value is converted when sent.
			List<SqlParameter> lStoreParams = new List<SqlParameter>();
			lStoreParams.Add(new SqlParameter(Nazwy.PARAMETR_ID_FAKTURY, SqlDbType.VarChar) { Value = idFaktury });

			// -1 is passed to ToInt as the value for the case where the query returns no usable
			// note id, so callers can test for -1.
			return DataGettingHelper.ToInt(ExecuteScalar(Query.NotaOdsetkowa.ZWROC_NOTY_ODSETKOWE_FAKTURY_PO_ID, lStoreParams), -1);
		}

		/// <summary>
		/// Zwraca informacje o nocie odsetkowej o podanym id
		/// </summary>
		/// <param name="idNoty">id noty</param>
		/// <returns>Zwraca datarow z ID</returns>
		public DataRow DajNote(int idNoty)
        {
            // Rows[0] throws IndexOutOfRangeException when no interest note has this id.
            return GetRow(idNoty).Tables[TableName].Rows[0];
        }

        public DataRow DajNote(Guid guid)
        {
          // Looks the note up by GUID. UtworzNowaNota uses this to return the row it just saved.
          return GetRow(Nazwy.GUID_KOLUMNA_NOTY_KSIEGOWE, guid).Tables[TableName].Rows[0];
        }
        /// <summary>
        /// Ustawia filtr na nota odsetkowa
        /// </summary>
        /// <param name="filtr">Filtr faktury</param>
        public void SetFilter(CFiltrFaktur filtr)
        {
            var sb = new StringBuilder();
            //po dacie
            if (filtr.StatusDatyOdDo == Status.Aktywny)
            {
                DateTime dataOd = filtr.DataOd.Date;
                // The next midnight with "<" keeps the whole end day. A range ending on day D
                // covers every time before D+1 00:00.
                DateTime dataDo = filtr.DataDo.Date.AddDays(1);

				// The conditions name the payment-demand table directly instead of TableName. Both
				// refer to the same table passed to the base constructor.
				sb.Append(" AND " + Nazwy.TABELA_WEZWANIA_DO_ZAPLATY + "." + Nazwy.KOLUMNA_DATA_WYSTAWIENIA + " >= @DataOd");
				sb.Append(" AND " + Nazwy.TABELA_WEZWANIA_DO_ZAPLATY + "." + Nazwy.KOLUMNA_DATA_WYSTAWIENIA + " < @DataDo");

                // The dates are bound as parameters. They are reset and set only when the date
                // filter is active.
                ClearUserParameters();
                SetUserParameter(Nazwy.PARAMETER_DATAOD, dataOd);
                SetUserParameter(Nazwy.PARAMETER_DATADO, dataDo);
            }

            //po kontrahencie
            if (filtr.StatusKontrahent == Status.Aktywny)
            {
				// The contractor id is inserted as text and matched against KOLUMNA_ID_PODMIOT.
				sb.Append(" AND " + Nazwy.TABELA_WEZWANIA_DO_ZAPLATY + "." + Nazwy.KOLUMNA_ID_PODMIOT + " = " + filtr.IdKontrahenta);
            }

            //po pozostalych
			sb.Append(" AND (" + Nazwy.TABELA_WEZWANIA_DO_ZAPLATY + "." + Nazwy.KOLUMNA_PROFORMA + " = 'N' OR " + Nazwy.TABELA_WEZWANIA_DO_ZAPLATY + "." + Nazwy.KOLUMNA_STATUS + " = 'p') ");

            //trim tylko dlatego, ze po chuj poddalo spacja skoro warunku nie ma
            var filtrUstawiony = sb.ToString().Trim().Replace("AND (1 = 1)", "");
            //jesli filtr zaczyna sie od AND to ja jedna instrukcja
            if (filtrUstawiony.StartsWith("AND "))
            {
                filtrUstawiony = filtrUstawiony.Substring(4);
            }
            base.SetFilter(filtrUstawiony);
      
        }
      
        /// <summary>
        /// Tworzy nową pusta nota odsetkowa 
        /// </summary>
        /// <param name="idPodmiotu">id podmiotu</param>
        /// <returns></returns>
        public DataRow UtworzNowaNota(int idPodmiotu)
        {
            // A GUID is generated so the saved row can be read back before its database id is
            // known.
            Guid guid = Guid.NewGuid();

            DataSet data = GetEmptyDataSet();
            DataRow row = data.Tables[0].NewRow();
            row[Nazwy.GUID_KOLUMNA_NOTY_KSIEGOWE] = guid;
            // New interest notes start on the main numbering line with all flags false. No amounts
            // are set here, unlike the accounting-note version.
            row[Nazwy.GUID_LINII_NUMERACJI] = Numeracja.LINIA_GLOWNA;
            row[Nazwy.KOLUMNA_ID_PODMIOT] = idPodmiotu;
            row[Nazwy.KOLUMNA_POBRANO_KAUCJE_FAKTURY] = false;
            row[Nazwy.KOLUMNA_ZWROT_NOTY_KSIEGOWE] = false;
            row[Nazwy.KOLUMNA_WALUTA_ZAMIENIONA_FAKTURY] = false;
            row[Nazwy.KOLUMNA_UWZGLYDNIENIE_ZWROTU_FAKTURY] = false;
			row[Nazwy.KOLUMNA_WYSLANE_POCZTA] = false;
            row[Nazwy.KOLUMNA_DATA_MODYFIKACJI] = DateTime.Now;
            row[Nazwy.KOLUMNA_DATA_UTWORZENIA] = DateTime.Now;
            data.Tables[0].Rows.Add(row);

            // The row is saved with UpdateData and re-read by GUID, so the caller gets the stored
            // row with its id.
            UpdateData();
            return DajNote(guid);
        }
        /// <summary>
        /// Flaga wydrukowane
        /// </summary>
        /// <param name="idWezwania">identyfikator noty</param>
        public void Wydrukowane(int idWezwania)
        {
            // The three flag methods fill a generic update query with the table name and the
            // demand id, then run it.
            ExecuteQuery(String.Format(Query.Generic.UST_WYDRUKOWANE, TableName, idWezwania));
        }
        /// <summary>
        /// Flaga wyslane mailem
        /// </summary>
        /// <param name="idWezwania">identyfikator noty</param>
        public void WyslaneMailem(int idWezwania)
        {
            ExecuteQuery(string.Format(Query.Generic.UST_WYSLANE_MAILEM, TableName, idWezwania));
        }
        /// <summary>
        /// Flaga wyslane poczta
        /// </summary>
        /// <param name="idWezwania">identyfikator noty</param>
        public void WyslanePoczta(int idWezwania)
        {
            ExecuteQuery(String.Format(Query.Generic.UST_WYSLANE_POCZTA, TableName, idWezwania));
        }
        #endregion
	}
}
