/*
 * Maps a table of order records for the BaseNavigable base class. The constructor declares the
 * table's own columns, groups of columns from other sources and six join conditions.
 * DajNoweZamowienie adds a row through the base class's empty data set, saves it with UpdateData
 * and reads it back by a generated string key. Other methods read rows by id, by that key or by
 * linked invoice, and turn a CFiltrZamowienSklepuPS into a filter expression with user parameters.
 * The remaining methods each run one fixed query: they set or clear an order's links to other
 * documents by id, or set a named bit column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using BaseClasses.Consts;
using BaseClasses.Filters;
using DatabaseLibraries.DatabaseObjectProvider.SklepPS;
using Status = BaseClasses.Enums.Filtr.Status;

namespace DatabaseLibraries
{
	public class NavBDSklepPSZamowienia : BaseNavigable
	{
		public NavBDSklepPSZamowienia()
			: base(m.a(1087702224), m.a(1087649225), string.Empty)
		{
			// Tells the base class this table has a delete-flag column; SetFilter also always
			// appends its deletion condition.
			HasDeleteFlagColumn = true;

			// The first column has the same name as the key column passed to the base constructor.
			AddColumn(m.a(1087649225), SqlDbType.Int, false, null, null);
			AddColumn(m.a(1087648938), SqlDbType.Int, false, null, null);
			AddColumn(m.a(1087649013), SqlDbType.Int, false, null, null);
			AddColumn(m.a(1087693758), SqlDbType.Int, false, null, null);
			AddColumn(m.a(1087417911), SqlDbType.Int, false, null, null);
			AddColumn(m.a(1087649637), SqlDbType.Int, false, null, null);
			AddColumn(m.a(1087649665), SqlDbType.Int, false, null, null);
			AddColumn(m.a(1087656968), SqlDbType.Int, false, null, null);
			AddColumn(m.a(1087735773), SqlDbType.Int, false, null, null);
			AddColumn(m.a(1087652218), SqlDbType.Int, false, null, null);
			AddColumn(m.a(1087446396), SqlDbType.Int, false, null, null);
			AddColumn(m.a(1087443585), SqlDbType.Int, false, null, null);
			AddColumn(m.a(1087649278), SqlDbType.NVarChar, false, null, null);
			AddColumn(m.a(1087643676), SqlDbType.DateTime, false, null, null);
			AddColumn(m.a(1087448783), SqlDbType.NVarChar, false, null, null);
			AddColumn(m.a(1087443648), SqlDbType.NVarChar, false, null, null);
			AddColumn(m.a(1087660264), SqlDbType.NVarChar, false, null, null);
			AddColumn(m.a(1087660225), SqlDbType.BigInt, false, null, null);
			AddColumn(m.a(1087681185), SqlDbType.NVarChar, false, null, null);
			AddColumn(m.a(1087663509), SqlDbType.Money, false, null, null);
			AddColumn(m.a(1087663549), SqlDbType.Money, false, null, null);
			AddColumn(m.a(1087443620), SqlDbType.Money, false, null, null);
			AddColumn(m.a(1087663662), SqlDbType.Decimal, false, null, null);
			AddColumn(m.a(1087663621), SqlDbType.NVarChar, false, null, null);
			AddColumn(m.a(1087663348), SqlDbType.Int, false, null, null);
			AddColumn(m.a(1087663363), SqlDbType.NVarChar, false, null, null);
			AddColumn(m.a(1087443668), SqlDbType.NVarChar, false, null, null);
			AddColumn(m.a(1087722943), SqlDbType.DateTime, false, null, null);
			AddColumn(m.a(1087423343), SqlDbType.NVarChar, false, null, null);
			AddColumn(m.a(1087448819), SqlDbType.NVarChar, false, null, null);
			AddColumn(m.a(1087448810), SqlDbType.NVarChar, false, null, null);
			AddColumn(m.a(1087669958), SqlDbType.VarChar, false, null, null);
			AddColumn(m.a(1087670003), SqlDbType.VarChar, false, null, null);
			AddColumn(m.a(1087697495), SqlDbType.VarChar, false, null, null);
			AddColumn(m.a(1087452457), SqlDbType.Bit, false, null, null);
			AddColumn(m.a(1087429196), SqlDbType.Bit, false, null, null);
			AddColumn(m.a(1087697964), SqlDbType.Bit, false, null, null);
			AddColumn(m.a(1087446383), SqlDbType.Bit, false, null, null);
			AddColumn(m.a(1087446406), SqlDbType.Bit, false, null, null);
			AddColumn(m.a(1087644397), SqlDbType.Bit, false, null, null);
			AddColumn(m.a(1087723123), SqlDbType.UniqueIdentifier, false, null, null);
			// The seven-argument overload takes an extra leading name shared by groups of columns;
			// the constructor uses six distinct leading names and adds six join conditions below.
			AddColumn(m.a(1087418347), m.a(1087526981), SqlDbType.Int, false, null, null, false);
			AddColumn(m.a(1087418347), m.a(1087447077), SqlDbType.VarChar, false, null, null, false);
			AddColumn(m.a(1087418347), m.a(1087447080), SqlDbType.VarChar, false, null, null, false);
			// This is the only column added with true as the third argument and a non-null last
			// argument.
			AddColumn(m.a(1087509766), SqlDbType.NVarChar, true, null, m.a(1087459611));
			AddColumn(m.a(1087675441), m.a(1087649013), SqlDbType.Int, false, null, null, false);
			AddColumn(m.a(1087675441), m.a(1087420269), SqlDbType.VarChar, false, null, null, false);
			AddColumn(m.a(1087675441), m.a(1087693706), SqlDbType.VarChar, false, null, null, false);
			AddColumn(m.a(1087675441), m.a(1087451279), SqlDbType.VarChar, false, null, null, false);
			AddColumn(m.a(1087656893), m.a(1087660197), SqlDbType.VarChar, false, null, null, false);
			AddColumn(m.a(1087671306), m.a(1087527025), SqlDbType.VarChar, false, null, null, false);
			AddColumn(m.a(1087676440), m.a(1087449743), SqlDbType.VarChar, false, null, null, false);
			AddColumn(m.a(1087676459), m.a(1087527059), SqlDbType.VarChar, false, null, null, false);

			AddJoinCondition(m.a(1087521325), false);
			AddJoinCondition(m.a(1087521411), false);
			AddJoinCondition(m.a(1087521509), false);
			AddJoinCondition(m.a(1087524183), false);
			AddJoinCondition(m.a(1087524278), false);
			AddJoinCondition(m.a(1087524351), false);
		}

		/// <summary>
		/// Dodawanie nowego zamowienia
		/// </summary>
		public DataRow DajNoweZamowienie(int idPodmiotu)
		{
			// The new row is never given an id here, so this generated string is the only value
			// the method can later use to find the saved row.
			var noweZamowienieGuid = Guid.NewGuid().ToString(m.a(1087433750)).ToUpper();

			var w = GetEmptyDataSet();
			var table = w.Tables[0];
			var dr = table.NewRow();
			dr[m.a(1087648938)] = idPodmiotu;
			dr[m.a(1087649278)] = noweZamowienieGuid;
			dr[m.a(1087723123)] = Numeracja.LINIA_GLOWNA;
			// All six bit columns declared in the constructor are set to false explicitly on the
			// new row.
			dr[m.a(1087452457)] = false;
			dr[m.a(1087429196)] = false;
			dr[m.a(1087697964)] = false;
			dr[m.a(1087644397)] = false;
			dr[m.a(1087446383)] = false;
			dr[m.a(1087446406)] = false;
			table.Rows.Add(dr);

			// The row must be saved before the lookup below, otherwise DajZamowienie finds no row
			// and Rows[0] throws IndexOutOfRangeException.
			UpdateData();

			return DajZamowienie(noweZamowienieGuid);
		}

		/// <summary>
		/// Pobieranie zamowienia do faktury
		/// </summary>
		public DataTable DajZamowienieDoFaktury(int idFaktury)
		{
			// PageSize is raised so that every order linked to the invoice is returned; the change
			// stays on this instance for later calls.
			PageSize = int.MaxValue;
			return GetRowsWithWhereConditionApplied(m.a(1087656968), idFaktury).Tables[TableName];
		}

		/// <summary>
		///     Znajduje zamowienie do faktury.
		/// </summary>
		/// <returns>Lista zamowien do faktury.</returns>
		public List<CZamowieniePS> DajZamowieniaPrzypisaneDoFaktury(int idFaktury)
		{
			// Each row becomes one CZamowieniePS, so an invoice with no linked orders gives an
			// empty list.
			return DajZamowienieDoFaktury(idFaktury).Rows.Cast<DataRow>()
				.Select(row => CZamowieniePS.UtworzDokument(row)).ToList();
		}

		/// <summary>
		/// Pobieranie zamówienia o wskazanym guid'zie
		/// </summary>
		public DataRow DajZamowienie(string zamowienieGuid)
		{
			var ds = GetRow(m.a(1087649278), zamowienieGuid);
			// If no row has this key, Rows[0] throws IndexOutOfRangeException rather than
			// returning null.
			return ds.Tables[TableName].Rows[0];
		}

		/// <summary>
		/// Pobieranie pojedynczego zamowienia na podstawie id
		/// </summary>
		public DataRow DajZamowienie(int idZamowienia)
		{
			var x = GetRow(idZamowienia);
			return x.Tables[TableName].Rows[0];
		}

		/// <summary>
		/// Przygotowanie filtra
		/// </summary>
		public void SetFilter(CFiltrZamowienSklepuPS filtr)
		{
			// Parameters left from an earlier filter are cleared first, so only the criteria set
			// in this call reach the query.
			ClearUserParameters();
			var filterExpression = string.Empty;

			// kryterium dat
			if (filtr.StatusDatyOdDo == Status.Aktywny)
			{
				SetUserParameter(m.a(1087648105), filtr.DataOd);
				// One day is added to the end date, so an end date at midnight of a day becomes
				// midnight of the next day, and times during the last day fall before the bound.
				SetUserParameter(m.a(1087648155), filtr.DataDo.AddDays(1));
				filterExpression += m.a(1087523874);
				filterExpression += m.a(1087523963);
			}

			// kryterium kontrahent
			if (filtr.StatusKontrahent == Status.Aktywny)
			{
				filterExpression += m.a(1087524019) + filtr.IdKontrahenta;
			}

			// kryterium podmiot
			if (filtr.StatusPodmiot == Status.Aktywny)
			{
				filterExpression += m.a(1087524035) + filtr.IdPodmiotu;
			}

			// usuwane
			filterExpression += m.a(1087524628);

			// The trimmed expression gets a fixed replacement over its whole text before the
			// leading-prefix check below.
			filterExpression = filterExpression.Trim().Replace(m.a(1087648176), m.a(1087648185));

			// dla uporzadkowania obcinamy AND z poczatku wyrazenia bo nie zawsze wszystkie kryteria wystepuja jednoczesnie
			if (filterExpression.StartsWith(m.a(1087648161)))
			{
				// Once the prefix matches, exactly the first four characters are dropped.
				filterExpression = filterExpression.Substring(4);
			}

			base.SetFilter(filterExpression);
		}

		/// <summary>
		/// Ustawianie numeru faktury
		/// </summary>
		public void UstawNumerFaktury(int idZamowienia, int idFaktury)
		{
			// idFaktury goes into placeholder {0} and idZamowienia into {1} of the fixed query.
			ExecuteQuery(string.Format(m.a(1087524667), idFaktury, idZamowienia));
		}

		/// <summary>
		/// Ustawianie numeru proformy
		/// </summary>
		public void UstawNumerProformy(int idZamowienia, int idProformy)
		{
			ExecuteQuery(string.Format(m.a(1087524731), idProformy, idZamowienia));
		}

		/// <summary>
		/// Ustawianie numeru rachunku
		/// </summary>
		public void UstawNumerRachunku(int idZamowienia, int idRachunku)
		{
			ExecuteQuery(string.Format(m.a(1087524792), idRachunku, idZamowienia));
		}

		/// <summary>
		/// Ustawia numer zamówienia
		/// </summary>
		public void UstawNumerZamowienia(int idZamowieniaPS, int idZamowienia)
		{
			// The arguments reach the query in the reverse order of the parameters: idZamowienia
			// fills {0} and idZamowieniaPS fills {1}.
			ExecuteQuery(string.Format(m.a(1087524857), idZamowienia, idZamowieniaPS));
		}

		/// <summary>
		/// Ustawianie flagi na określonym polu
		/// </summary>
		public void UstawPoleBitowe(int idZamowienia, string nazwaPola, bool wartosc)
		{
			// The column name is written into the query text, so only a single identifier,
			// optionally in square brackets, gets through. For example, "Flag_1" and "[Flag_1]"
			// match, while "1Flag" or "a b" do not. A null or rejected name returns without
			// running any query.
			if (nazwaPola == null || !Regex.IsMatch(nazwaPola, @"^\[?[A-Za-z_][A-Za-z0-9_]*\]?$"))
			{
				return;
			}

			// Setting and clearing the flag use two separate fixed queries, each formatted with
			// the column name and the order id.
			if (wartosc)
			{
				ExecuteQuery(string.Format(m.a(1087524388), nazwaPola, idZamowienia));
			}
			else
			{
				ExecuteQuery(string.Format(m.a(1087524479), nazwaPola, idZamowienia));
			}
		}

		/// <summary>
		/// Usuwanie powiązania z fakturą
		/// </summary>
		public void UsunPowiazanieDoFaktury(int idFaktury)
		{
			// Clears the link on every order that points at this invoice id, not just on one
			// order.
			ExecuteQuery(string.Format(m.a(1087524534), idFaktury));
		}

		/// <summary>
		/// Usuwanie powiązania z proformą
		/// </summary>
		public void UsunPowiazanieDoProformy(int idProformy)
		{
			ExecuteQuery(string.Format(m.a(1087524607), idProformy));
		}

		/// <summary>
		/// Usuwanie powiązania z rachunkiem
		/// </summary>
		public void UsunPowiazanieDoRachunku(int idRachunku)
		{
			ExecuteQuery(string.Format(m.a(1087523106), idRachunku));
		}

		/// <summary>
		/// Usuwanie powiązania z zamówieniem
		/// </summary>
		public void UsunPowiazanieZamowienia(int idZamowienia)
		{
			ExecuteQuery(string.Format(m.a(1087523177), idZamowienia));
		}
	}
}
