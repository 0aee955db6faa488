/*
 * Maps the margin-document table dbo.DokumentyMarza onto the BaseNavigable base. The constructor
 * declares its columns and joins, and the methods that follow are targeted reads and updates keyed
 * by IdDoc or by the invoice GUID text. Most methods share one connection and the m_Command
 * object: they open the connection, run one statement and close it in a finally block, clearing
 * command parameters around each parameterised statement. Paid amounts come from DokMarzaZaplaty,
 * and UstawDoZaplaty folds them into the document's Wartosc and StatusPlatnosci inside one
 * transaction. The KSeF handler methods write status, reference and flag columns, finding the row
 * by the upper-case GUID text.
 */
namespace DatabaseLibraries
{
    using BaseClasses.Consts;
    using static BaseClasses.Enums.Filtr;
    using BaseClasses.Filters;
    using BaseClasses.Helpers;
    using BaseClasses.Models;
    using BaseClasses.Models.KSeF;
    using BaseClasses.PriceComputator;
    using DatabaseLibraries.Interfaces;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;

    /// <summary>
    /// Navigable data access over dbo.DokumentyMarza with IdDoc as key, also acting as the
    /// IKSeFEventsHandler whose callbacks store KSeF results on the matching row.
    /// </summary>
    public class NavBDFakturyMarza : BaseNavigable, IDisposable, IKSeFEventsHandler
    {
        /// <summary>
        /// The connection string defaults to an empty string and is handed unchanged to the base
        /// constructor together with the table name and key column. UtworzNowaFakture fills a row
        /// from GetEmptyDataSet using many of the names registered here, so renaming a column means
        /// changing it in both places.
        /// </summary>
        public NavBDFakturyMarza(string connectionString = @"") : base("dbo.DokumentyMarza", "IdDoc", connectionString)
        {
			base.AddColumn("IdDoc", SqlDbType.Int, false, null, null);
			base.AddColumn("IdKontrahenta", SqlDbType.Int, false, null, null);
			base.AddColumn("IdTowaru", SqlDbType.Int, false, null, null);
			base.AddColumn("IdPodmiotu", SqlDbType.Int, false, null, null);
			base.AddColumn("IdKategoriiSprzedazy", SqlDbType.Int, false, null, null);
			base.AddColumn("IdGrupyCennikow", SqlDbType.Int, false, null, null);
			// GUIDFaktury is registered here as text, and GuidFaktury is registered separately
			// further down as a uniqueidentifier; UtworzNowaFakture writes each of them.
			base.AddColumn("GUIDFaktury", SqlDbType.VarChar, false, null, null);
			base.AddColumn("IdFormyPlatnosci", SqlDbType.VarChar, false, null, null);
			base.AddColumn("IdUzytkownikOperacji1", SqlDbType.BigInt, false, null, null);
			base.AddColumn("DataDok", SqlDbType.NVarChar, false, null, null);
			base.AddColumn("NrDokumentu", SqlDbType.VarChar, false, null, null);
			base.AddColumn("DataWyst", SqlDbType.DateTime, false, null, null);
			base.AddColumn("DataOper", SqlDbType.Int, false, null, null);
			base.AddColumn("DataSpr", SqlDbType.DateTime, false, null, null);
			base.AddColumn("DataPlat", SqlDbType.DateTime, false, null, null);
			base.AddColumn("DataNaleznosci", SqlDbType.DateTime, false, null, null);
			base.AddColumn("DniNaZaplate", SqlDbType.Int, false, null, null);
			base.AddColumn("IdStrefyVAT", SqlDbType.Int, false, null, null);
			base.AddColumn("IdFirmy", SqlDbType.Int, false, null, null);
			base.AddColumn("IdKasjera", SqlDbType.Int, false, null, null);
			base.AddColumn("NrDokKorygowanego", SqlDbType.NVarChar, false, null, null);
			base.AddColumn("IdProdukcji", SqlDbType.VarChar, false, null, null);
			base.AddColumn("IdPracownikaSPL", SqlDbType.VarChar, false, null, null);
			base.AddColumn("IdKursorExtended", SqlDbType.Float, false, null, null);
			base.AddColumn("IdKursorNTExtended", SqlDbType.Float, false, null, null);
			base.AddColumn("IdKursorNSExtended", SqlDbType.Float, false, null, null);
			base.AddColumn("IdZaladunku", SqlDbType.Int, false, null, null);
			base.AddColumn("IdKursor", SqlDbType.Float, false, null, null);
			base.AddColumn("IdWalutyRozliczenia", SqlDbType.Int, false, null, null);
			base.AddColumn("UwagiZMF", SqlDbType.VarChar, false, null, null);
			base.AddColumn("UwagiVAT", SqlDbType.VarChar, false, null, null);
			base.AddColumn("TerminyObowiazPodDokleda", SqlDbType.Bit, false, null, null);
			base.AddColumn("SplitPayment", SqlDbType.Bit, false, null, null);
			base.AddColumn("UPO", SqlDbType.Bit, false, null, null);
			base.AddColumn("DataPodaniaDoKSeF", SqlDbType.Bit, false, null, null);
			base.AddColumn("PrzelicznikNT", SqlDbType.Bit, false, null, null);
			base.AddColumn("PrzelicznikNS", SqlDbType.Bit, false, null, null);
			base.AddColumn("FakturaMarza", SqlDbType.Bit, false, null, null);
			base.AddColumn("Rozliczona", SqlDbType.VarChar, false, null, null);
			base.AddColumn("OpisRozliczenia", SqlDbType.NVarChar, false, null, null);
			base.AddColumn("Wartosc", SqlDbType.Decimal, false, null, null);
			base.AddColumn("NumerWyciaguBankowego", SqlDbType.VarChar, false, null, null);
			base.AddColumn("UwagiGrupy", SqlDbType.VarChar, false, null, null);
			base.AddColumn("StatusPlatnosci", SqlDbType.Int, false, null, null);
			base.AddColumn("ReferenceNr", SqlDbType.VarChar, false, null, null);
			base.AddColumn("ReferenceNr2", SqlDbType.VarChar, false, null, null);
			base.AddColumn("UwagiKadrow", SqlDbType.VarChar, false, null, null);
			base.AddColumn("KwotaPrzedplaty", SqlDbType.VarChar, false, null, null);
			base.AddColumn("UwagiKadrow1", SqlDbType.VarChar, false, null, null);
			base.AddColumn("UwagiDlaOdbiorcaWileF", SqlDbType.VarChar, false, null, null);
			base.AddColumn("UwagiDlaOdbiorcaWileF2", SqlDbType.VarChar, false, null, null);
			base.AddColumn("UwagiWewnetrzne", SqlDbType.VarChar, false, null, null);
			base.AddColumn("UwagiDoWydruku", SqlDbType.VarChar, false, null, null);
			base.AddColumn("Proforma", SqlDbType.Int, false, null, null);
			base.AddColumn("WyslanoMail", SqlDbType.Bit, false, null, null);
			base.AddColumn("Blokada", SqlDbType.Int, false, null, null);
			base.AddColumn("DataWyslaniaMaila", SqlDbType.DateTime, false, null, null);
			base.AddColumn("WyslanoPowiadomienie", SqlDbType.Bit, false, null, null);
			base.AddColumn("DataWyslaniaPowiadomienia", SqlDbType.DateTime, false, null, null);
			base.AddColumn("IdFakturyKorygowanej", SqlDbType.Int, false, null, null);
			base.AddColumn("NrZamowienia", SqlDbType.VarChar, false, null, null);
			base.AddColumn("DataWystawienia", SqlDbType.DateTime, false, null, null);
			base.AddColumn("IdUtworzyl", SqlDbType.Int, false, null, null);
			base.AddColumn("Utworzyl", SqlDbType.VarChar, false, null, null);
			base.AddColumn("DataOperacji", SqlDbType.DateTime, false, null, null);
			base.AddColumn("IdZmodyfikowal", SqlDbType.Int, false, null, null);
			base.AddColumn("IdWaluty", SqlDbType.Int, false, null, null);
			base.AddColumn("Zmodyfikowal", SqlDbType.VarChar, false, null, null);
			base.AddColumn("MiejsceWystawienia", SqlDbType.VarChar, false, null, null);
			base.AddColumn("OsobaWystawiajaca", SqlDbType.VarChar, false, null, null);
			base.AddColumn("WyslanoPonaglenie", SqlDbType.Bit, false, null, null);
			base.AddColumn("WyslanoWezwaniePrzedsadowe", SqlDbType.Bit, false, null, null);
			base.AddColumn("NettoNettoNetto", SqlDbType.Bit, false, null, null);
			base.AddColumn("Anulowana", SqlDbType.Bit, false, null, null);
			base.AddColumn("Zaksiegowana", SqlDbType.Bit, false, null, null);
			base.AddColumn("Wydrukowana", SqlDbType.Bit, false, null, null);
			base.AddColumn("Eksportowana", SqlDbType.Bit, false, null, null);
			base.AddColumn("Zatwierdzona", SqlDbType.Bit, false, null, null);
			base.AddColumn("Archiwalna", SqlDbType.Bit, false, null, null);
			base.AddColumn("MagazynZrodlowy", SqlDbType.NVarChar, false, null, null);
			base.AddColumn("Szablon", SqlDbType.NVarChar, false, null, null);
			base.AddColumn("GuidFaktury", SqlDbType.UniqueIdentifier, false, null, null);
			base.AddColumn("KsefStatus", SqlDbType.NVarChar, false, null, null);
			base.AddColumn("KsefReferenceNumber", SqlDbType.NVarChar, false, null, null);
			base.AddColumn("KsefReferenceNumber2", SqlDbType.NVarChar, false, null, null);
			base.AddColumn("KsefNumerSesji", SqlDbType.NVarChar, false, null, null);
			base.AddColumn("KsefDataWystawienia", SqlDbType.NVarChar, false, null, null);
			base.AddColumn("KsefXML", SqlDbType.NVarChar, false, null, null);
			base.AddColumn("KsefDataWyslania", SqlDbType.DateTime, false, null, null);
			base.AddColumn("KsefWygenerowano", SqlDbType.Bit, false, null, null);
			base.AddColumn("KsefLinkDoWyslania", SqlDbType.NVarChar, false, null, null);
			base.AddColumn("KsefOpis", SqlDbType.NVarChar, false, null, null);
			base.AddColumn("KsefErrorMessage", SqlDbType.NVarChar, false, null, null);
			// The columns the margin invoices list (FFakturyMarza) reads from its rows.
			base.AddColumn("PozostaloDoZaplaty", SqlDbType.Decimal, false, null, null);
			base.AddColumn("WartoscBrutto", SqlDbType.Decimal, false, null, null);
			base.AddColumn("WalutaSymbol", SqlDbType.NVarChar, false, null, null);
			base.AddColumn("WalutaKurs", SqlDbType.Decimal, false, null, null);
			base.AddColumn("IDKasy", SqlDbType.Int, false, null, null);
			base.AddColumn("GuidLiniiNumeracji", SqlDbType.UniqueIdentifier, false, null, null);
			base.AddColumn("MaKorekte", SqlDbType.Bit, false, null, null);
			base.AddColumn("SprzedawcaNazwa", SqlDbType.NVarChar, false, null, null);
			const string t = "dbo.DokumentyMarza";
			// KsefTargetApi is also written directly by ZaktulizowanoStatusDokumentuKSeF through
			// an UPDATE on this table.
			base.AddColumn(t + ".dbo.DokMarzaKsefTargetAPI.KsefTargetApi", SqlDbType.NVarChar, true, null, t);
			base.AddColumn("dbo.Magazyny.Alias", SqlDbType.Decimal, true, null, "MagazynyAlias0");
			base.AddColumn("dbo.Magazyny.Nazwa", SqlDbType.Decimal, true, null, "MagazynyNazwa1");
			base.AddColumn("dbo.JM", "JMDefinicja1", SqlDbType.VarChar, false, null, null, false);
			base.AddColumn("dbo.JM", "JMDefinicjaHTML2", SqlDbType.VarChar, false, null, null, false);
			base.AddColumn("dbo.KategorieSPL", "NrKategorii", SqlDbType.NVarChar, false, null, null, false);
			base.AddColumn("dbo.KategorieSPL", "Nazwa", SqlDbType.NVarChar, false, null, null, false);
			base.AddColumn("dbo.KategorieSPL", "IdKategoriiOjca", SqlDbType.Int, false, null, null, false);
			base.AddColumn("IdZasobu", SqlDbType.NVarChar, true, null, "IdZasobu");
			// The first two conditions use the aliases passed to the two Magazyny columns above.
			// The other two link JM and KategorieSPL to Towary through IdTowaru and IdZasobu.
			// SetFilter always adds a test on Towary.bMachineCode, so Towary must be part of the
			// query.
			base.AddJoinCondition("MagazynyAlias0", false);
			base.AddJoinCondition("MagazynyNazwa1", false);
			base.AddJoinCondition("JM.IdTowaru=Towary.IdTowaru", false);
			base.AddJoinCondition("KategorieSPL.IdZasobu=Towary.IdZasobu", false);
		}

		/// <summary>
		/// Uses the base ExecuteScalar helper with plain SQL text instead of the shared m_Command,
		/// and lets DataGettingHelper.ToBool turn the scalar into a bool.
		/// </summary>
		public bool CzyWyslanaMailem(int idFaktury) => DataGettingHelper.ToBool(this.ExecuteScalar(string.Format(@"select WyslanoMail from [dbo].[DokumentyMarza] where idDoc={0}", idFaktury)));

		/// <summary>
		/// Reads the WyslanoPonaglenie flag that WyslanoPrzypomnienie sets.
		/// </summary>
		public bool CzyWyslanePonaglenie(int idFaktury)
		{
			bool result;
			try
			{
				this.OpenConnection();
				this.m_Command.CommandText = string.Format(@"select WyslanoPonaglenie from {0} where idDoc={1}", TableName, idFaktury);
				// The value is unboxed straight to bool. An IdDoc with no row gives null and a
				// NULL flag gives DBNull, and either one makes the cast throw. The finally block
				// still closes the connection.
				result = (bool)this.m_Command.ExecuteScalar();
			}
			finally
			{
				this.CloseConnection();
			}
			return result;
		}

		/// <summary>
		/// Uses the same pattern as CzyWyslanePonaglenie but reads WyslanoPowiadomienie, so a
		/// missing row or a NULL value throws in the same way.
		/// </summary>
		public bool CzyWyslanePowierdzenie(int idFaktury)
		{
			bool result;
			try
			{
				this.OpenConnection();
				this.m_Command.CommandText = string.Format(@"select WyslanoPowiadomienie from {0} where idDoc={1}", TableName, idFaktury);
				result = (bool)this.m_Command.ExecuteScalar();
			}
			finally
			{
				this.CloseConnection();
			}
			return result;
		}

		public DataRow DajFakture(int idFaktury)
		{
			// Takes the first row of the table named TableName in the DataSet from GetRow. If no
			// document has this IdDoc, Rows[0] throws IndexOutOfRangeException.
			return GetRow(idFaktury).Tables[TableName].Rows[0];
		}

		/// <summary>
		/// Looks the row up by the GUIDFaktury text. UtworzNowaFakture uses this to read back the
		/// row it has just saved, passing the upper-case "D" form it generated.
		/// </summary>
		public DataRow DajFakture(string guid) => GetRow("GUIDFaktury", guid).Tables[TableName].Rows[0];

		/// <summary>
		/// Returns the IdPodmiotu column of the document, with -1 as the fallback given to ToInt.
		/// </summary>
		public int DajKontrahentaDoFaktury(int idFaktury) => DataGettingHelper.ToInt(this.ExecuteScalar(string.Format(@"select IdPodmiotu from [dbo].[DokumentyMarza] where idDoc={0}", idFaktury)), -1);

		/// <summary>
		/// Returns NrDokumentu, with string.Empty as the fallback given to ToString.
		/// </summary>
		public string DajNumerFaktury(int idFaktury) => DataGettingHelper.ToString(this.ExecuteScalar(string.Format(@"select NrDokumentu from [dbo].[DokumentyMarza] where idDoc={0}", idFaktury)), string.Empty);

		/// <summary>
		/// Reads Wartosc from DokMarzaZaplaty, not from DokumentyMarza. ExecuteScalar yields the
		/// first column of the first row, so with several payment rows only one value is used.
		/// </summary>
		public double IleDoZaplaty(int idFaktury)
		{
			double result;
			try
			{
				this.OpenConnection();
				double d = 0.0;
				try
				{
					this.m_Command.CommandText = string.Format(@"SELECT Wartosc FROM DokMarzaZaplaty WHERE IdDoc={0}", idFaktury);
					// Any failure in this inner try leaves d at 0.0, for example no row (null
					// cannot be unboxed) or a column type other than double. Math.Round to 4
					// places turns 12.34567 into 12.3457.
					d = Math.Round((double)this.m_Command.ExecuteScalar(), 4);
				}
				catch
				{
				}
				result = d;
			}
			finally
			{
				this.CloseConnection();
			}
			return result;
		}

		/// <summary>
		/// SUM over no matching rows yields NULL, which goes through ToDecimalRounded at 4 places.
		/// Any exception inside the inner try makes the result 0.
		/// </summary>
		public decimal IleZaplacono(int idFaktury)
		{
			decimal result;
			try
			{
				this.OpenConnection();
				try
				{
					this.m_Command.CommandText = string.Format(@"SELECT SUM(Zaplacono) FROM DokMarzaZaplaty WHERE IdDoc={0}", idFaktury);
					result = DataGettingHelper.ToDecimalRounded(this.m_Command.ExecuteScalar(), 4);
				}
				catch
				{
					result = default(decimal);
				}
			}
			finally
			{
				this.CloseConnection();
			}
			return result;
		}

		/// <summary>
		/// Builds a WHERE fragment by appending one " and ..." clause for each active filter part,
		/// then removes the leading "and". For example, with only Rozliczone active the text is "
		/// and Rozliczona='R' and ((Towary...))". Trim turns it into "and Rozliczona='R' and ...",
		/// and Substring(4) leaves "Rozliczona='R' and ...", which goes to base.SetFilter.
		/// </summary>
		public void SetFilter(CFiltrFaktur filtr)
		{
			string warunek = string.Empty;
			if (filtr.StatusDatyOdDo == Status.Aktywny)
			{
				// Both dates become integers through DateTimeHelper.ToInt and are compared with
				// DataPlat as integers. Both bounds are inclusive.
				int dataOd = DateTimeHelper.ToInt(filtr.DataOd);
				int dataDo = DateTimeHelper.ToInt(filtr.DataDo);
				warunek = warunek + " and DataPlat >= " + dataOd;
				warunek = warunek + " and DataPlat <= " + dataDo;
			}
			if (filtr.StatusRozliczenie == Status.Aktywny)
			{
				if (filtr.Rozliczenie == Rozliczenie.Rozliczone)
				{
					warunek += " and Rozliczona='R'";
				}
				if (filtr.Rozliczenie == Rozliczenie.Nierozliczone)
				{
					warunek += " and Rozliczona<>'R'";
				}
			}
			if (filtr.StatusTerminowosc == Status.Aktywny)
			{
				int dzisiaj = DateTimeHelper.ToInt(DateTime.Today);
				if (filtr.Terminowosc == Terminowosc.Przeterminowane)
				{
					// A document counts as overdue only if it is unsettled and either DataOper
					// plus DniNaZaplate or DataNaleznosci is before today. A NULL DataNaleznosci
					// makes that half of the test unknown, so only the first comparison can mark
					// the document overdue.
					warunek += string.Format(" and ((Rozliczona<>'R') and ((DataOper+DniNaZaplate<{0}) or (DataNaleznosci<{0})))", dzisiaj);
				}
				if (filtr.Terminowosc == Terminowosc.Terminowe)
				{
					// On time means unsettled, DataOper plus DniNaZaplate not before today, and
					// DataNaleznosci either NULL or not before today. Settled documents ('R') fall
					// into neither group.
					warunek += string.Format(" and ((Rozliczona<>'R') and (DataOper+DniNaZaplate>={0}) and ((DataNaleznosci is NULL) or (DataNaleznosci>={0})))", dzisiaj);
				}
			}
			if (filtr.StatusKontrahent == Status.Aktywny)
			{
				// Both the contractor filter and the entity filter compare IdPodmiotu. When both
				// are active, a row must equal both ids.
				warunek = warunek + " and IdPodmiotu=" + filtr.IdKontrahenta;
			}
			if (filtr.StatusPodmiot == Status.Aktywny)
			{
				warunek = warunek + " and IdPodmiotu=" + filtr.IdPodmiotu;
			}
			if (filtr.StatusUzytkownik == Status.Aktywny)
			{
				warunek = warunek + " and IdUzytkownika=" + filtr.IdUzytkownika;
			}
			if (filtr.StatusBlokada == Status.Aktywny)
			{
				if (filtr.Blokada == Blokada.Zablokowane)
				{
					warunek += " and (Blokada=1)";
				}
				if (filtr.Blokada == Blokada.Odblokowane)
				{
					// Unlocked includes rows whose Blokada is NULL as well as rows where it is 0.
					warunek += " and ((Blokada=0) or (Blokada is NULL))";
				}
			}
			// This clause is always appended, so the final filter is never empty. Proforma rows
			// other than 0 are excluded when the linked goods have bMachineCode = 1.
			warunek += " and ((Towary.bMachineCode = 0) or (Towary.bMachineCode = 1 and DokumentyMarza.Proforma = 0))";
			// Trim removes the leading space so that the "and " prefix can be detected. Replace
			// runs a single pass, which collapses each pair of spaces into one.
			warunek = warunek.Trim().Replace("  ", " ");
			if (warunek.StartsWith("and "))
			{
				warunek = warunek.Substring(4);
			}
			base.SetFilter(warunek);
		}

		/// <summary>
		/// Recomputes the remaining amount and the payment status of one document and writes both
		/// back in a single named transaction.
		/// </summary>
		public void UstawDoZaplaty(int idFaktury)
		{
			try
			{
				this.OpenConnection();
				using (SqlTransaction sqlTransaction = this.m_Connection.BeginTransaction("UstawDoZaplaty"))
				{
					// Every statement below runs on the shared command, so the command is bound to
					// the transaction first. If anything throws before Commit, disposing the
					// SqlTransaction in the using block rolls back the UPDATE.
					this.m_Command.Transaction = sqlTransaction;
					decimal zaplacono = default(decimal);
					this.m_Command.CommandText = string.Format(@"SELECT SUM(Zaplacono) FROM DokMarzaZaplaty WHERE IdDoc={0}", idFaktury);
					// The paid sum is rounded to 2 places and the value to 4. With value 100.00
					// and payments 30.00, doZaplaty becomes 70.0000.
					zaplacono = DataGettingHelper.ToDecimal(this.m_Command.ExecuteScalar(), Decimal.Zero, 2);
					// The value comes from DokMarzaZaplaty, not from the DokumentyMarza.Wartosc
					// column written below. As long as the payment data is unchanged, a repeated
					// call stores the same result instead of subtracting the payments twice.
					this.m_Command.CommandText = string.Format(@"SELECT Wartosc FROM DokMarzaZaplaty WHERE IdDoc={0}", idFaktury);
					decimal wartosc = DataGettingHelper.ToDecimal(this.m_Command.ExecuteScalar(), Decimal.Zero, 4);
					decimal doZaplaty = Zaokraglanie.DecimalRound(wartosc - zaplacono, 4);
					// Parameters are cleared before the three named parameters are added for the
					// UPDATE. The shared command may still hold parameters left by an earlier
					// call.
					this.m_Command.Parameters.Clear();
					this.m_Command.CommandText = string.Format(@"
                        SELECT SUM(ISNULL(Zaplacono, 0)) 
                        FROM DokMarzaZaplaty 
                        WHERE IdDoc={0}", idFaktury);
					decimal sumaZaplat = DataGettingHelper.ToDecimalRounded(this.m_Command.ExecuteScalar(), Decimal.Zero, 2);
					// The status is judged on the remaining amount, 70 in the example.
					decimal num3 = doZaplaty;
					this.m_Command.Parameters.Clear();
					this.m_Command.CommandText = string.Format(@"
                        SELECT SUM(ISNULL(KwotaPrzedplaty, 0)) 
                        FROM DokumentyMarza 
                        WHERE IdDoc={0}", idFaktury);
					decimal przedplata = DataGettingHelper.ToDecimalRounded(this.m_Command.ExecuteScalar(), Decimal.Zero, 2);
					decimal wartoscZPrzedplata = wartosc + przedplata;
					// The status is 5 when the remaining amount is negative and 4 when it is zero.
					// It is 2 when the remaining amount is positive, below value plus prepayment,
					// and something has been paid. Otherwise it is 0. With value 100, payments 30
					// and no prepayment, 70 is below 100, so the status is 2.
					int statusPlatnosci = 0;
					if (num3 < Decimal.Zero)
					{
						statusPlatnosci = 5;
					}
					if (num3 == Decimal.Zero)
					{
						statusPlatnosci = 4;
					}
					// With value 100 and nothing paid, the remaining 100 fails the zaplacono test,
					// so the status stays 0. Payments of 120 give -20 and status 5, and payments
					// of exactly 100 give status 4.
					if (num3 > Decimal.Zero && num3 < wartoscZPrzedplata && zaplacono > Decimal.Zero)
					{
						statusPlatnosci = 2;
					}
					// Wartosc on the document is overwritten with the remaining amount, not with
					// the invoice value.
					this.m_Command.Parameters.AddWithValue("@Wartosc", doZaplaty);
					this.m_Command.Parameters.AddWithValue("@StatusPlatnosci", statusPlatnosci);
					this.m_Command.Parameters.AddWithValue("@IdDoc", idFaktury);
					this.m_Command.CommandText = "UPDATE [dbo].[DokumentyMarza] SET Wartosc=@Wartosc, StatusPlatnosci=@StatusPlatnosci WHERE IdDoc=@IdDoc";
					this.m_Command.ExecuteNonQuery();
					sqlTransaction.Commit();
					// Clearing after the commit leaves the shared command without parameters for
					// the next caller.
					this.m_Command.Parameters.Clear();
				}
			}
			finally
			{
				this.CloseConnection();
			}
		}

		/// <summary>
		/// Stores the bank statement number on the document. A null number becomes DBNull, so the
		/// column is set to NULL.
		/// </summary>
		public void UstawNrWyciaguBankowego(int idFaktury, string nrWyciaguBankowego)
		{
			try
			{
				this.OpenConnection();
				this.m_Command.Parameters.Clear();
				this.m_Command.Parameters.AddWithValue("@NumerWyciaguBankowego", (object)nrWyciaguBankowego ?? DBNull.Value);
				this.m_Command.CommandText = string.Format(@"UPDATE DokumentyMarza SET NumerWyciaguBankowego=@NumerWyciaguBankowego WHERE IdDoc={0}", idFaktury);
				this.m_Command.ExecuteNonQuery();
				this.m_Command.Parameters.Clear();
			}
			finally
			{
				this.CloseConnection();
			}
		}

		/// <summary>
		/// Sets one bit column to 1 or 0 by IdDoc. nazwaPola is placed into the statement text as
		/// the column name, because identifiers cannot be SQL parameters, so it must name an
		/// existing column of dbo.DokumentyMarza.
		/// </summary>
		public void UstawPoleBitowe(int idFaktury, string nazwaPola, bool wartosc)
		{
			if (wartosc)
			{
				ExecuteQuery(string.Format(@"update dbo.DokumentyMarza set {0} = 1 where IdDoc = {1}", nazwaPola, idFaktury));
				return;
			}
			ExecuteQuery(string.Format(@"update dbo.DokumentyMarza set {0} = 0 where IdDoc = {1}", nazwaPola, idFaktury));
		}

		/// <summary>
		/// Does the same as the IdDoc overload, but finds the row by GUIDFaktury. The Guid is
		/// formatted with "D" and upper-cased, the same form UtworzNowaFakture stores, so the text
		/// comparison matches rows created here.
		/// </summary>
		public void UstawPoleBitowe(Guid guidFaktury, string nazwaPola, bool wartosc)
		{
			List<SqlParameter> list = new List<SqlParameter> { new SqlParameter("GUIDFaktury", SqlDbType.VarChar)
			{
				Value = guidFaktury.ToString("D").ToUpper()
			} };
			if (wartosc)
			{
				ExecuteQuery(string.Format(@"update dbo.DokumentyMarza set {0} = 1 where GUIDFaktury = @GUIDFaktury", nazwaPola), list);
				return;
			}
			ExecuteQuery(string.Format(@"update dbo.DokumentyMarza set {0} = 0 where GUIDFaktury = @GUIDFaktury", nazwaPola), list);
		}

		/// <summary>
		/// Reads the entity id and GUID of the document, detaches any corrections that point at it,
		/// deletes its rows in DokMarzaTowary, and then recalculates numbering for that entity
		/// through PrzywrocNumeracje.
		/// </summary>
		public void UsunFakture(int idFaktury)
		{
			try
			{
				this.OpenConnection();
				int idPodmiotu = -1;
				Guid guid = Guid.Empty;
				// The reader is disposed before m_Command is reused. Without multiple active
				// result sets, a connection cannot run another command while a reader is open.
				using (SqlDataReader sqlDataReader = ExecuteReader(string.Format(@"select {0}.IdPodmiotu,{0}.GUIDFaktury from {0} where IdDoc={1}", TableName, idFaktury)))
				{
					if (sqlDataReader.Read())
					{
						// If no row exists, idPodmiotu stays -1 and guid stays Guid.Empty. The
						// reader indexer asks for "GuidFaktury" while the query selects
						// GUIDFaktury; the SqlDataReader name lookup falls back to a
						// case-insensitive match, so the selected column is read.
						idPodmiotu = DataGettingHelper.ToInt(sqlDataReader["IdPodmiotu"], -1);
						guid = DataGettingHelper.ToGuid(sqlDataReader["GuidFaktury"], null);
					}
				}
				// Corrections that referenced this document get NULL in IdFakturyKorygowanej, so
				// they no longer point at it.
				this.m_Command.CommandText = string.Format(@"update {0} set IdFakturyKorygowanej=NULL where IdFakturyKorygowanej={1}", TableName, idFaktury);
				this.m_Command.ExecuteNonQuery();
				this.m_Command.CommandText = string.Format(@"delete from DokMarzaTowary where IdDoc={0} ", idFaktury);
				this.m_Command.ExecuteNonQuery();
				this.PrzywrocNumeracje(new KluczNumeracji(idPodmiotu, guid));
			}
			finally
			{
				this.CloseConnection();
			}
		}

		/// <summary>
		/// Creates a document row with a fresh upper-case GUID and fixed defaults: Proforma 2,
		/// Blokada 0, DataOper 1, all listed flags false, and both timestamps set to now. The row
		/// is added to the data set from GetEmptyDataSet and UpdateData is called. The stored row
		/// is then read back by that GUID, so if it cannot be found, DajFakture throws.
		/// </summary>
		public DataRow UtworzNowaFakture(int idKontrahenta, int idPodmiotu)
		{
			string guidFaktury = Guid.NewGuid().ToString("D").ToUpper();
			DataSet emptyDataSet = GetEmptyDataSet();
			DataRow dataRow = emptyDataSet.Tables[0].NewRow();
			dataRow["GUIDFaktury"] = guidFaktury;
			// GuidFaktury, the uniqueidentifier column, receives Numeracja.LINIA_GLOWNA, while
			// GUIDFaktury above holds the new invoice GUID text.
			dataRow["GuidFaktury"] = Numeracja.LINIA_GLOWNA;
			dataRow["IdKontrahenta"] = idKontrahenta;
			dataRow["IdPodmiotu"] = idPodmiotu;
			dataRow["Proforma"] = 2;
			dataRow["TerminyObowiazPodDokleda"] = false;
			dataRow["SplitPayment"] = false;
			dataRow["UPO"] = false;
			dataRow["DataPodaniaDoKSeF"] = false;
			dataRow["PrzelicznikNT"] = false;
			dataRow["PrzelicznikNS"] = false;
			dataRow["FakturaMarza"] = false;
			dataRow["WyslanoMail"] = false;
			dataRow["Blokada"] = 0;
			dataRow["WyslanoPowiadomienie"] = false;
			dataRow["DataOper"] = 1;
			dataRow["DataWystawienia"] = DateTime.Now;
			dataRow["DataOperacji"] = DateTime.Now;
			emptyDataSet.Tables[0].Rows.Add(dataRow);
			UpdateData();
			return DajFakture(guidFaktury);
		}

		/// <summary>
		/// Sets WyslanoPonaglenie to 1, so CzyWyslanePonaglenie then returns true, and stores the
		/// current time in DataWyslaniaPonaglenia. The parameter named WyslanoPonaglenie carries
		/// that timestamp, not the flag.
		/// </summary>
		public void WyslanoPrzypomnienie(int idFaktury)
		{
			SqlParameter sqlParameter = new SqlParameter("WyslanoPonaglenie", SqlDbType.DateTime);
			sqlParameter.Value = DateTime.Now;
			ExecuteQuery(string.Format(@"update {0} set {0}.WyslanoPonaglenie =1, DataWyslaniaPonaglenia = @WyslanoPonaglenie where IdDoc={1}", TableName, idFaktury), new SqlParameter[]
			{
				sqlParameter
			});
		}

		/// <summary>
		/// Stores a KSeF result on the row with the matching GUIDFaktury text. A null or empty
		/// reference number, verification hash or target API is stored as NULL, and so is a missing
		/// date. The verification hash goes into KsefLinkDoWyslania, and ksefStatus is written as
		/// passed.
		/// </summary>
		public void ZaktulizowanoStatusDokumentuKSeF(Guid guidFaktury, string ksefStatus, string ksefReferenceNumber, DateTime? ksefDataWystawienia, string verificationHash, string ksefTargetApi)
		{
			List<SqlParameter> value = new List<SqlParameter>
			{
				new SqlParameter("GUIDFaktury", SqlDbType.VarChar)
				{
					Value = guidFaktury.ToString("D").ToUpper()
				},
				new SqlParameter("KsefStatus", SqlDbType.NVarChar)
				{
					Value = ksefStatus
				},
				new SqlParameter("KsefReferenceNumber", SqlDbType.NVarChar)
				{
					Value = (!string.IsNullOrEmpty(ksefReferenceNumber)) ? ((object)ksefReferenceNumber) : ((object)DBNull.Value)
				},
				new SqlParameter("KsefDataWystawienia", SqlDbType.DateTime)
				{
					Value = ksefDataWystawienia == null ? DBNull.Value : (object)ksefDataWystawienia.Value
				},
				new SqlParameter("KsefLinkDoWyslania", SqlDbType.NVarChar)
				{
					Value = !string.IsNullOrEmpty(verificationHash) ? (object) verificationHash : DBNull.Value
				},
				new SqlParameter("KsefTargetApi", SqlDbType.NVarChar)
				{
					Value = !string.IsNullOrEmpty(ksefTargetApi) ? (object) ksefTargetApi : DBNull.Value
				}

			};
			ExecuteQuery(@"update " + TableName + " set KsefStatus=@KsefStatus, KsefReferenceNumber = @KsefReferenceNumber, KsefDataWystawienia = @KsefDataWystawienia, KsefLinkDoWyslania = @KsefLinkDoWyslania, KsefTargetApi = @KsefTargetApi  where GUIDFaktury = @GUIDFaktury", value);
		}

        /// <summary>
        /// Marks the document, found by IdDoc, as generated for KSeF and sets its status to
        /// KSeFStatus.DefaultStatus.
        /// </summary>
        public void UtworzonoDokumentKSeF(int idFaktury)
        {
            List<SqlParameter> value = new List<SqlParameter>
            {
                new SqlParameter("KsefWygenerowano", SqlDbType.Bit)
                {
                    Value = true
                },
                new SqlParameter("KsefStatus", SqlDbType.NVarChar)
                {
                    Value = KSeFStatus.DefaultStatus
                }
            };
            ExecuteQuery(string.Format(@"update {0} set KsefWygenerowano=@KsefWygenerowano, KsefStatus=@KsefStatus where IdDoc = {1}", TableName, idFaktury), value);
        }

        /// <summary>
        /// Clears the generated flag and sets KsefStatus to an empty string rather than NULL,
        /// matching the row by the upper-case GUID text.
        /// </summary>
        public void UsunietoDokumentKSeF(Guid guidFaktury)
        {
			
            List<SqlParameter> value = new List<SqlParameter>
            {
				new SqlParameter("GUIDFaktury", SqlDbType.VarChar)
				{
					Value = guidFaktury.ToString("D").ToUpper()
				},
                new SqlParameter("KsefWygenerowano", SqlDbType.Bit)
                {
                    Value = false
                },
                new SqlParameter("KsefStatus", SqlDbType.NVarChar)
                {
                    Value = string.Empty
                }
            };
            ExecuteQuery(@"update " + TableName + " set KsefWygenerowano=@KsefWygenerowano, KsefStatus=@KsefStatus where GUIDFaktury = @GUIDFaktury", value);
        }

        /// <summary>
        /// Overwrites KsefReferenceNumber with the supplied value. Unlike
        /// ZaktulizowanoStatusDokumentuKSeF, an empty string is stored as is and is not turned into
        /// NULL.
        /// </summary>
        public void ZaktualizowanoKSeFCustomReferenceNumber(Guid guidFaktury, string kSeFCustomReferenceNumber)
        {
			
            List < SqlParameter > value = new List<SqlParameter>
            {
                new SqlParameter("GUIDFaktury", SqlDbType.VarChar)
                {
                    Value = guidFaktury.ToString("D").ToUpper()
                },
                new SqlParameter("KsefCustomReferenceNumber", SqlDbType.NVarChar)
                {
                    Value = kSeFCustomReferenceNumber
                }

            };

			ExecuteQuery(@"update " + TableName + " set KsefReferenceNumber=@KsefCustomReferenceNumber where GUIDFaktury = @GUIDFaktury", value);
		}


        /// <summary>
        /// Recalculates the "2M" numbering for the entity in the key. DataDok is compared as text
        /// against the current year followed by '0101' and '1231', so only documents of the current
        /// calendar year count. The first query checks whether another document, whose GUIDFaktury
        /// differs from the key's line GUID, passes the number tests. If none does, UstawNumerGMR
        /// receives 0.
        /// </summary>
        private void PrzywrocNumeracje(KluczNumeracji klucz)
        {
            try
            {
                this.OpenConnection();
                this.m_Command.CommandText = string.Format(@"select DISTINCT NrDokumentu from {0} where IdPodmiotu = {1} and GUIDFaktury <> '{2}' and DataDok >= CONVERT(VARCHAR(20),YEAR(GETDATE()))+'0101' and DataDok <= CONVERT(VARCHAR(20),YEAR(GETDATE()))+'1231' and
 ((CHARINDEX(N'/2M/', NrDokumentu, 0) > 0) OR (CHARINDEX('/2M', NrDokumentu, 0) > 0)) and ISNUMERIC(NrDokumentu)=0 
 and (NrDokumentu NOT LIKE '%[^0-9]%')
ORDER BY NrDokumentu DESC;", TableName, klucz.IDPodmiotu, klucz.GuidLiniiNumeracji);
                object nrDokumentu = this.m_Command.ExecuteScalar();
                if (nrDokumentu != null && nrDokumentu != DBNull.Value)
                {
                    // Takes the largest NrDokumentu made only of digits, cast to BIGINT, for the
                    // entity in the current year.
                    this.m_Command.CommandText = string.Format(@"select MAX(CAST(ISNULL(NrDokumentu,'') AS BIGINT)) from {0} WHERE NrDokumentu NOT LIKE '%[^0-9]%' and IdPodmiotu = {1} and DataDok >= CONVERT(VARCHAR(20),YEAR(GETDATE()))+'0101' and DataDok <= CONVERT(VARCHAR(20),YEAR(GETDATE()))+'1231';", TableName, klucz.IDPodmiotu);
                    object numerGMR = this.m_Command.ExecuteScalar();
                    // MAX over no rows returns NULL, and then UstawNumerGMR is not called.
                    // Otherwise the value is an Int64 because of the BIGINT cast, so unboxing it
                    // to long works.
                    if (numerGMR != DBNull.Value)
                    {
                        this.UstawNumerGMR(@"2M", (long)numerGMR, klucz);
                    }
                }
                else
                {
                    this.UstawNumerGMR(@"2M", 0L, klucz);
                }
            }
            finally
            {
                this.CloseConnection();
            }
        }
    }
}
