/*
 * Two BaseNavigable subclasses register their typed columns in their constructors and turn a
 * CFiltrFaktur into one condition string that is passed to base.SetFilter. Each SetFilter walks
 * the filter's status switches in a fixed order. For each active switch it appends a text
 * fragment, and sometimes sets a user parameter, then normalises the joined string once at the
 * end. NavBDFakturyZakupu also runs commands for single invoices by id, sharing the inherited
 * m_Connection and m_Command by setting CommandText and parameters on that one command in turn.
 * Most of those methods call base.b() first and base.a() in a finally block. UsunFakture hands the
 * row's numbering key to PrzywrocNumeracje, and UtworzNowaFakture reads its new row back through
 * DajFakture.
 */
namespace DatabaseLibraries
{
	/// <summary>
	/// Registers four Int columns; the name passed as the second base argument is also the first
	/// column added.
	/// </summary>
	public class NavBDFakturySprzedazyID : BaseNavigable
	{
		public NavBDFakturySprzedazyID()
			: base(m.a(-602203866), m.a(-602202477), string.Empty)
		{
			base.AddColumn(m.a(-602202477), global::System.Data.SqlDbType.Int, false, null, null);
			base.AddColumn(m.a(-602177999), global::System.Data.SqlDbType.Int, false, null, null);
			base.AddColumn(m.a(-602178296), global::System.Data.SqlDbType.Int, false, null, null);
			base.AddColumn(m.a(-602177938), global::System.Data.SqlDbType.Int, false, null, null);
		}

		/// <summary>
		/// Builds warunek by appending one fragment per active switch; the fragments simply
		/// concatenate, so the order of the blocks here is their order in the final text. Only
		/// SetUserParameter and the closing base.SetFilter touch base state.
		/// </summary>
		public void SetFilter(global::BaseClasses.Filters.CFiltrFaktur filtr)
		{
			string warunek = string.Empty;
			// The range applies only together with a date kind; any WyborWedlugDaty value other
			// than the two handled adds nothing, even when the range is active.
			if (filtr.StatusDatyOdDo == global::BaseClasses.Enums.Filtr.Status.Aktywny)
			{
				if (filtr.WyborWedlugDaty == global::BaseClasses.Enums.DataRejestruVAT.DataWystawienia)
				{
					// These dates are turned into integers and concatenated into the text, whereas
					// the DataSprzedazy branch passes DateTime parameters.
					int dataOd = global::BaseClasses.Helpers.DateTimeHelper.ToInt(filtr.DataOd);
					int dataDo = global::BaseClasses.Helpers.DateTimeHelper.ToInt(filtr.DataDo);
					warunek = warunek + m.a(-601957636) + dataOd;
					warunek = warunek + m.a(-601957871) + dataDo;
				}
				else if (filtr.WyborWedlugDaty == global::BaseClasses.Enums.DataRejestruVAT.DataSprzedazy)
				{
					warunek += m.a(-601957814);
					warunek += m.a(-601957775);
					// The lower bound is midnight at the start of DataOd's day. The upper bound is
					// midnight of the day after DataDo, so a DataDo at 15:30 becomes 00:00 of the
					// next day and all of DataDo's day lies before it.
					base.SetUserParameter(m.a(-601957955), filtr.DataOd.Date);
					base.SetUserParameter(m.a(-601957942), filtr.DataDo.Date.AddDays(1.0));
				}
			}
			// CalosciowoRozliczone and CzesciowoRozliczone each add their own fragment; any other
			// Rozliczenie value adds none.
			if (filtr.StatusRozliczenie == global::BaseClasses.Enums.Filtr.Status.Aktywny)
			{
				if (filtr.Rozliczenie == global::BaseClasses.Enums.Filtr.Rozliczenie.CalosciowoRozliczone)
				{
					warunek += m.a(-601954626);
				}
				if (filtr.Rozliczenie == global::BaseClasses.Enums.Filtr.Rozliczenie.CzesciowoRozliczone)
				{
					warunek += m.a(-601954599);
				}
			}
			if (filtr.StatusTerminZaplaty == global::BaseClasses.Enums.Filtr.Status.Aktywny)
			{
				// DateTime.MinValue marks an unset bound, so either payment-term bound can be used
				// alone.
				if (filtr.TerminZaplatyOd > global::System.DateTime.MinValue)
				{
					warunek += string.Format(m.a(-601957933), global::BaseClasses.Helpers.DateTimeHelper.ToInt(filtr.TerminZaplatyOd));
				}
				if (filtr.TerminZaplatyDo > global::System.DateTime.MinValue)
				{
					warunek += string.Format(m.a(-601958137), global::BaseClasses.Helpers.DateTimeHelper.ToInt(filtr.TerminZaplatyDo));
				}
			}
			if (filtr.StatusIdFaktury == global::BaseClasses.Enums.Filtr.Status.Aktywny)
			{
				// The builder starts with a fixed fragment, and every id is appended after a
				// comma: ids 7 and 9 give that fragment followed by ",7,9". An empty list leaves
				// just the starting fragment, which still goes into the template as {0}.
				global::System.Text.StringBuilder stringBuilder = new global::System.Text.StringBuilder(m.a(-602246250));
				foreach (int num in filtr.IdFakturyList)
				{
					stringBuilder.Append(',');
					stringBuilder.Append(num);
				}
				warunek += string.Format(m.a(-601958085), stringBuilder.ToString());
			}
			if (filtr.StatusTerminowosc == global::BaseClasses.Enums.Filtr.Status.Aktywny)
			{
				// Today is read when SetFilter runs, so the text holds that day's number and a
				// filter built before midnight keeps the earlier day.
				int dzisiaj = global::BaseClasses.Helpers.DateTimeHelper.ToInt(global::System.DateTime.Today);
				if (filtr.Terminowosc == global::BaseClasses.Enums.Filtr.Terminowosc.PrzeterminowaneRozliczoneLubNie)
				{
					warunek += string.Format(m.a(-601958064), dzisiaj);
				}
				if (filtr.Terminowosc == global::BaseClasses.Enums.Filtr.Terminowosc.TylkoTerminowe)
				{
					warunek += string.Format(m.a(-601958228), dzisiaj);
				}
			}
			if (filtr.StatusKontrahent == global::BaseClasses.Enums.Filtr.Status.Aktywny)
			{
				// The id is concatenated after the fragment as its decimal text; the podmiot and
				// uzytkownik blocks below follow the same pattern.
				warunek = warunek + m.a(-602204942) + filtr.IdKontrahenta;
			}
			if (filtr.StatusPodmiot == global::BaseClasses.Enums.Filtr.Status.Aktywny)
			{
				warunek = warunek + m.a(-602205143) + filtr.IdPodmiotu;
			}
			if (filtr.StatusUzytkownik == global::BaseClasses.Enums.Filtr.Status.Aktywny)
			{
				warunek = warunek + m.a(-602205109) + filtr.IdUzytkownika;
			}
			if (filtr.StatusBlokada == global::BaseClasses.Enums.Filtr.Status.Aktywny)
			{
				// Only the two Blokada values handled here add a fragment; any other value adds
				// none.
				if (filtr.Blokada == global::BaseClasses.Enums.Filtr.Blokada.TylkoNieZablokowaneKIS)
				{
					warunek += m.a(-601955919);
				}
				if (filtr.Blokada == global::BaseClasses.Enums.Filtr.Blokada.WszystkieNiezaleznieOdBlokady)
				{
					warunek += m.a(-601955882);
				}
			}
			// Unlike the other switches, this one is not gated by Status.Aktywny: its own enum
			// picks one of two fragments, and any other value adds nothing.
			if (filtr.StatusDetaliczny == global::BaseClasses.Enums.Filtr.StatusDetaliczny.TylkoNieDetaliczne)
			{
				warunek += m.a(-601958167);
			}
			else if (filtr.StatusDetaliczny == global::BaseClasses.Enums.Filtr.StatusDetaliczny.TylkoDetaliczne)
			{
				warunek += m.a(-601958394);
			}
			if (filtr.StatusProceduraOSS == global::BaseClasses.Enums.Filtr.Status.Aktywny)
			{
				// When the switch is active, exactly one of the two fragments is added, chosen by
				// ProceduraOSS.
				if (filtr.ProceduraOSS)
				{
					warunek += m.a(-601958341);
				}
				else
				{
					warunek += m.a(-601958315);
				}
			}
			// A closing fragment is always appended, so normalisation never works on an empty
			// string even if no switch was active.
			warunek += m.a(-601955986);
			// The trimmed text has every occurrence of one fragment replaced by another before the
			// prefix test.
			warunek = warunek.Trim().Replace(m.a(-602178773), m.a(-602178782));
			// If the normalised text starts with the tested fragment, its first four characters
			// are removed before the filter is set.
			if (warunek.StartsWith(m.a(-602178758)))
			{
				warunek = warunek.Substring(4);
			}
			base.SetFilter(warunek);
		}
	}

	/// <summary>
	/// Registers a wide column set: single-name columns, two-name columns ending in false, columns
	/// given true and an extra text argument, and four join conditions, all in the order called.
	/// </summary>
	public class NavBDFakturyZakupu : BaseNavigable
	{
		public NavBDFakturyZakupu()
			: base(m.a(-602208269), m.a(-602202477), string.Empty)
		{
			// The key name given to base is the second column here; a UniqueIdentifier column
			// comes first.
			base.AddColumn(m.a(-602177691), global::System.Data.SqlDbType.UniqueIdentifier, false, null, null);
			base.AddColumn(m.a(-602202477), global::System.Data.SqlDbType.Int, false, null, null);
			base.AddColumn(m.a(-602177999), global::System.Data.SqlDbType.Int, false, null, null);
			base.AddColumn(m.a(-602177938), global::System.Data.SqlDbType.Int, false, null, null);
			base.AddColumn(m.a(-602167003), global::System.Data.SqlDbType.Int, false, null, null);
			base.AddColumn(m.a(-602199621), global::System.Data.SqlDbType.Int, false, null, null);
			base.AddColumn(m.a(-602207263), global::System.Data.SqlDbType.Int, false, null, null);
			base.AddColumn(m.a(-602199490), global::System.Data.SqlDbType.VarChar, false, null, null);
			base.AddColumn(m.a(-602199462), global::System.Data.SqlDbType.BigInt, false, null, null);
			base.AddColumn(m.a(-602199437), global::System.Data.SqlDbType.NVarChar, false, null, null);
			base.AddColumn(m.a(-602207281), global::System.Data.SqlDbType.VarChar, false, null, null);
			base.AddColumn(m.a(-602199597), global::System.Data.SqlDbType.VarChar, false, null, null);
			base.AddColumn(m.a(-602155582), global::System.Data.SqlDbType.DateTime, false, null, null);
			base.AddColumn(m.a(-602199805), global::System.Data.SqlDbType.DateTime, false, null, null);
			base.AddColumn(m.a(-602199752), global::System.Data.SqlDbType.Int, false, null, null);
			base.AddColumn(m.a(-602199721), global::System.Data.SqlDbType.DateTime, false, null, null);
			base.AddColumn(m.a(-602199922), global::System.Data.SqlDbType.DateTime, false, null, null);
			base.AddColumn(m.a(-602199897), global::System.Data.SqlDbType.DateTime, false, null, null);
			base.AddColumn(m.a(-602199846), global::System.Data.SqlDbType.Int, false, null, null);
			base.AddColumn(m.a(-602200057), global::System.Data.SqlDbType.Int, false, null, null);
			base.AddColumn(m.a(-602200010), global::System.Data.SqlDbType.Int, false, null, null);
			base.AddColumn(m.a(-602199961), global::System.Data.SqlDbType.Int, false, null, null);
			base.AddColumn(m.a(-602200168), global::System.Data.SqlDbType.NVarChar, false, null, null);
			base.AddColumn(m.a(-602200138), global::System.Data.SqlDbType.VarChar, false, null, null);
			base.AddColumn(m.a(-602200109), global::System.Data.SqlDbType.VarChar, false, null, null);
			base.AddColumn(m.a(-602201846), global::System.Data.SqlDbType.NVarChar, false, null, null);
			base.AddColumn(m.a(-602200306), global::System.Data.SqlDbType.Float, false, null, null);
			base.AddColumn(m.a(-602200282), global::System.Data.SqlDbType.Float, false, null, null);
			base.AddColumn(m.a(-602200230), global::System.Data.SqlDbType.Float, false, null, null);
			base.AddColumn(m.a(-602207482), global::System.Data.SqlDbType.Int, false, null, null);
			base.AddColumn(m.a(-602200406), global::System.Data.SqlDbType.Float, false, null, null);
			base.AddColumn(m.a(-602200358), global::System.Data.SqlDbType.VarChar, false, null, null);
			base.AddColumn(m.a(-602151783), global::System.Data.SqlDbType.VarChar, false, null, null);
			base.AddColumn(m.a(-602200465), global::System.Data.SqlDbType.Int, false, null, null);
			base.AddColumn(m.a(-602200698), global::System.Data.SqlDbType.Bit, false, null, null);
			base.AddColumn(m.a(-602200641), global::System.Data.SqlDbType.Bit, false, null, null);
			base.AddColumn(m.a(-602200614), global::System.Data.SqlDbType.Bit, false, null, null);
			base.AddColumn(m.a(-602200587), global::System.Data.SqlDbType.Bit, false, null, null);
			base.AddColumn(m.a(-602200812), global::System.Data.SqlDbType.Int, false, null, null);
			base.AddColumn(m.a(-602200778), global::System.Data.SqlDbType.VarChar, false, null, null);
			base.AddColumn(m.a(-602200725), global::System.Data.SqlDbType.NVarChar, false, null, null);
			base.AddColumn(m.a(-602200930), global::System.Data.SqlDbType.VarChar, false, null, null);
			base.AddColumn(m.a(-602200907), global::System.Data.SqlDbType.Decimal, false, null, null);
			base.AddColumn(m.a(-602200874), global::System.Data.SqlDbType.VarChar, false, null, null);
			base.AddColumn(m.a(-602200846), global::System.Data.SqlDbType.Int, false, null, null);
			base.AddColumn(m.a(-602201052), global::System.Data.SqlDbType.VarChar, false, null, null);
			base.AddColumn(m.a(-602201003), global::System.Data.SqlDbType.VarChar, false, null, null);
			base.AddColumn(m.a(-602201208), global::System.Data.SqlDbType.VarChar, false, null, null);
			base.AddColumn(m.a(-602201182), global::System.Data.SqlDbType.VarChar, false, null, null);
			base.AddColumn(m.a(-602201131), global::System.Data.SqlDbType.VarChar, false, null, null);
			base.AddColumn(m.a(-602201102), global::System.Data.SqlDbType.VarChar, false, null, null);
			base.AddColumn(m.a(-602157987), global::System.Data.SqlDbType.VarChar, false, null, null);
			base.AddColumn(m.a(-602157976), global::System.Data.SqlDbType.VarChar, false, null, null);
			base.AddColumn(m.a(-602162996), global::System.Data.SqlDbType.VarChar, false, null, null);
			base.AddColumn(m.a(-602201302), global::System.Data.SqlDbType.Int, false, null, null);
			base.AddColumn(m.a(-602201523), global::System.Data.SqlDbType.Int, false, null, null);
			base.AddColumn(m.a(-602201490), global::System.Data.SqlDbType.VarChar, false, null, null);
			base.AddColumn(m.a(-602201719), global::System.Data.SqlDbType.DateTime, false, null, null);
			base.AddColumn(m.a(-602201682), global::System.Data.SqlDbType.Int, false, null, null);
			base.AddColumn(m.a(-602201653), global::System.Data.SqlDbType.VarChar, false, null, null);
			base.AddColumn(m.a(-602201622), global::System.Data.SqlDbType.DateTime, false, null, null);
			base.AddColumn(m.a(-602201768), global::System.Data.SqlDbType.VarChar, false, null, null);
			base.AddColumn(m.a(-602202029), global::System.Data.SqlDbType.Bit, false, null, null);
			base.AddColumn(m.a(-602202209), global::System.Data.SqlDbType.Bit, false, null, null);
			base.AddColumn(m.a(-602202169), global::System.Data.SqlDbType.Bit, false, null, null);
			base.AddColumn(m.a(-602202353), global::System.Data.SqlDbType.Bit, false, null, null);
			base.AddColumn(m.a(-602183562), global::System.Data.SqlDbType.Bit, false, null, null);
			base.AddColumn(m.a(-602201821), global::System.Data.SqlDbType.Int, false, null, null);
			base.AddColumn(m.a(-602157912), global::System.Data.SqlDbType.Int, false, null, null);
			base.AddColumn(m.a(-602247507), global::System.Data.SqlDbType.NVarChar, false, null, null);
			base.AddColumn(m.a(-602249721), global::System.Data.SqlDbType.Bit, false, null, null);
			base.AddColumn(m.a(-602249911), global::System.Data.SqlDbType.NVarChar, false, null, null);
			base.AddColumn(m.a(-602249904), global::System.Data.SqlDbType.NVarChar, false, null, null);
			base.AddColumn(m.a(-602249861), global::System.Data.SqlDbType.NVarChar, false, null, null);
			base.AddColumn(m.a(-602250081), global::System.Data.SqlDbType.NVarChar, false, null, null);
			base.AddColumn(m.a(-602256818), global::System.Data.SqlDbType.NVarChar, false, null, null);
			base.AddColumn(m.a(-602256808), global::System.Data.SqlDbType.NVarChar, false, null, null);
			base.AddColumn(m.a(-602268440), global::System.Data.SqlDbType.UniqueIdentifier, false, null, null);
			base.AddColumn(m.a(-602270221), global::System.Data.SqlDbType.Int, false, null, null);
			// This overload takes two names and a trailing false. The first name repeats across
			// pairs here: two columns share one name and three share another.
			base.AddColumn(m.a(-602155350), m.a(-601947315), global::System.Data.SqlDbType.VarChar, false, null, null, false);
			base.AddColumn(m.a(-602155350), m.a(-602167023), global::System.Data.SqlDbType.VarChar, false, null, null, false);
			base.AddColumn(m.a(-601995902), m.a(-602228291), global::System.Data.SqlDbType.NVarChar, false, null, null, false);
			base.AddColumn(m.a(-601995902), m.a(-601902821), global::System.Data.SqlDbType.NVarChar, false, null, null, false);
			base.AddColumn(m.a(-601995902), m.a(-602183464), global::System.Data.SqlDbType.Int, false, null, null, false);
			// Only this two-name column and the three Decimal columns after it pass true plus a
			// further text argument.
			base.AddColumn(m.a(-601958511), m.a(-601958479), global::System.Data.SqlDbType.Bit, true, null, m.a(-601958619), false);
			base.AddColumn(m.a(-601958773), global::System.Data.SqlDbType.Decimal, true, null, m.a(-601958702));
			base.AddColumn(m.a(-601958870), global::System.Data.SqlDbType.Decimal, true, null, m.a(-601959026));
			base.AddColumn(m.a(-601958976), global::System.Data.SqlDbType.Decimal, true, null, m.a(-601959116));
			// Four join conditions follow the columns, each added with false.
			base.AddJoinCondition(m.a(-601959267), false);
			base.AddJoinCondition(m.a(-601959191), false);
			base.AddJoinCondition(m.a(-601959384), false);
			base.AddJoinCondition(m.a(-601959521), false);
		}

		/// <summary>
		/// GetRow returns a set, and its table named TableName is read. Rows[0] throws
		/// IndexOutOfRangeException when no row came back, and only the first row is returned if
		/// there are several.
		/// </summary>
		public global::System.Data.DataRow DajFakture(int idFaktury)
		{
			return base.GetRow(idFaktury).Tables[TableName].Rows[0];
		}

		/// <summary>
		/// The query text is TableName placed between two fragments. The Guid goes in as a typed
		/// UniqueIdentifier parameter, not into the text, and the scalar is converted by
		/// DataGettingHelper.ToInt.
		/// </summary>
		public int DajId(global::System.Guid guid)
		{
			return global::BaseClasses.Helpers.DataGettingHelper.ToInt(base.ExecuteScalar(m.a(-601954306) + TableName + m.a(-601954532), new global::System.Collections.Generic.List<global::System.Data.SqlClient.SqlParameter>
			{
				new global::System.Data.SqlClient.SqlParameter(m.a(-602012831), global::System.Data.SqlDbType.UniqueIdentifier)
				{
					Value = guid
				}
			}));
		}

		/// <summary>
		/// Same pattern as the sales filter, with three differences: the date range is always an
		/// integer range with no choice of date kind, a country condition uses a user parameter,
		/// and there is no id-list, retail or OSS switch.
		/// </summary>
		public void SetFilter(global::BaseClasses.Filters.CFiltrFaktur filtr)
		{
			string warunek = string.Empty;
			if (filtr.StatusDatyOdDo == global::BaseClasses.Enums.Filtr.Status.Aktywny)
			{
				int dataOd = global::BaseClasses.Helpers.DateTimeHelper.ToInt(filtr.DataOd);
				int dataDo = global::BaseClasses.Helpers.DateTimeHelper.ToInt(filtr.DataDo);
				warunek = warunek + m.a(-601959732) + dataOd;
				warunek = warunek + m.a(-601959681) + dataDo;
			}
			if (filtr.StatusRozliczenie == global::BaseClasses.Enums.Filtr.Status.Aktywny)
			{
				if (filtr.Rozliczenie == global::BaseClasses.Enums.Filtr.Rozliczenie.CalosciowoRozliczone)
				{
					warunek += m.a(-601959890);
				}
				if (filtr.Rozliczenie == global::BaseClasses.Enums.Filtr.Rozliczenie.CzesciowoRozliczone)
				{
					warunek += m.a(-601959865);
				}
			}
			if (filtr.StatusTerminZaplaty == global::BaseClasses.Enums.Filtr.Status.Aktywny)
			{
				if (filtr.TerminZaplatyOd > global::System.DateTime.MinValue)
				{
					warunek += string.Format(m.a(-601959812), global::BaseClasses.Helpers.DateTimeHelper.ToInt(filtr.TerminZaplatyOd));
				}
				if (filtr.TerminZaplatyDo > global::System.DateTime.MinValue)
				{
					warunek += string.Format(m.a(-601960018), global::BaseClasses.Helpers.DateTimeHelper.ToInt(filtr.TerminZaplatyDo));
				}
			}
			if (filtr.StatusTerminowosc == global::BaseClasses.Enums.Filtr.Status.Aktywny)
			{
				int dzisiaj = global::BaseClasses.Helpers.DateTimeHelper.ToInt(global::System.DateTime.Today);
				if (filtr.Terminowosc == global::BaseClasses.Enums.Filtr.Terminowosc.PrzeterminowaneRozliczoneLubNie)
				{
					warunek += string.Format(m.a(-601959976), dzisiaj);
				}
				if (filtr.Terminowosc == global::BaseClasses.Enums.Filtr.Terminowosc.TylkoTerminowe)
				{
					warunek += string.Format(m.a(-601960152), dzisiaj);
				}
			}
			if (filtr.StatusKontrahent == global::BaseClasses.Enums.Filtr.Status.Aktywny)
			{
				warunek = warunek + m.a(-601960071) + filtr.IdKontrahenta;
			}
			if (filtr.StatusKontrahentPanstwo == global::BaseClasses.Enums.Filtr.Status.Aktywny)
			{
				warunek += m.a(-602002526);
				// KontrahentPanstwo is passed as a user parameter rather than concatenated into
				// the text.
				base.SetUserParameter(m.a(-602002450), filtr.KontrahentPanstwo);
			}
			if (filtr.StatusPodmiot == global::BaseClasses.Enums.Filtr.Status.Aktywny)
			{
				warunek = warunek + m.a(-601960302) + filtr.IdPodmiotu;
			}
			if (filtr.StatusUzytkownik == global::BaseClasses.Enums.Filtr.Status.Aktywny)
			{
				warunek = warunek + m.a(-601960246) + filtr.IdUzytkownika;
			}
			if (filtr.StatusBlokada == global::BaseClasses.Enums.Filtr.Status.Aktywny)
			{
				if (filtr.Blokada == global::BaseClasses.Enums.Filtr.Blokada.TylkoNieZablokowaneKIS)
				{
					warunek += m.a(-601960224);
				}
				if (filtr.Blokada == global::BaseClasses.Enums.Filtr.Blokada.WszystkieNiezaleznieOdBlokady)
				{
					warunek += m.a(-601960417);
				}
			}
			// The closing steps match the sales version: append, trim, replace, then drop four
			// leading characters when the prefix test matches.
			warunek += m.a(-601960390);
			warunek = warunek.Trim().Replace(m.a(-602178773), m.a(-602178782));
			if (warunek.StartsWith(m.a(-602178758)))
			{
				warunek = warunek.Substring(4);
			}
			base.SetFilter(warunek);
		}

		/// <summary>
		/// Derives an amount still to pay from two scalars and a status code from a third, then
		/// stores both with one command inside one named transaction. Example: a first figure of
		/// 40, a second of 100 and a third of 0 give doZaplaty 60 and status 2. Figures of 100, 100
		/// and 0 give 0 and status 4. A first figure of 0 with a positive remainder leaves status
		/// 0.
		/// </summary>
		public void UstawDoZaplaty(int idFaktury)
		{
			try
			{
				base.b();
				// The same transaction name is used by Rollback in the catch block; binding the
				// command makes every statement below run inside this transaction.
				using (global::System.Data.SqlClient.SqlTransaction sqlTransaction = this.m_Connection.BeginTransaction(m.a(-602012039)))
				{
					this.m_Command.Transaction = sqlTransaction;
					this.m_Command.CommandText = string.Format(m.a(-602209168), idFaktury);
					// Each scalar is rounded to two places, with decimal.Zero passed as the
					// fallback.
					decimal decimalRounded = global::BaseClasses.Helpers.DataGettingHelper.ToDecimalRounded(this.m_Command.ExecuteScalar(), decimal.Zero, 2);
					this.m_Command.CommandText = string.Format(m.a(-601960368), idFaktury);
					decimal decimalRounded2 = global::BaseClasses.Helpers.DataGettingHelper.ToDecimalRounded(this.m_Command.ExecuteScalar(), decimal.Zero, 2);
					// The second figure minus the first, rounded again to two places: 100.00 -
					// 40.00 gives 60.00.
					decimal doZaplaty = global::BaseClasses.PriceComputator.Zaokraglanie.DecimalRound(decimalRounded2 - decimalRounded, 2);
					// Clearing here means the third query and the update both start from an empty
					// parameter list, so the update carries exactly the two values added below.
					this.m_Command.Parameters.Clear();
					this.m_Command.CommandText = string.Format(m.a(-601960531), idFaktury);
					decimal decimalRounded3 = global::BaseClasses.Helpers.DataGettingHelper.ToDecimalRounded(this.m_Command.ExecuteScalar(), decimal.Zero, 2);
					// The third figure is added to the remainder. That sum alone decides the
					// status; doZaplaty is what gets stored.
					decimal num2 = doZaplaty + decimalRounded3;
					// 0 stays when none of the three cases applies, for example a positive sum
					// that is not below the second figure.
					int statusPlatnosci = 0;
					if (num2 < decimal.Zero)
					{
						statusPlatnosci = 5;
					}
					else if (num2 == decimal.Zero)
					{
						statusPlatnosci = 4;
					}
					else if (num2 > decimal.Zero && num2 < decimalRounded2 && decimalRounded > decimal.Zero)
					{
						statusPlatnosci = 2;
					}
					this.m_Command.Parameters.AddWithValue(m.a(-602012644), doZaplaty);
					this.m_Command.Parameters.AddWithValue(m.a(-602200863), statusPlatnosci);
					this.m_Command.CommandText = string.Format(m.a(-601960583), idFaktury);
					this.m_Command.ExecuteNonQuery();
					// Commit is reached only after the update succeeds; any exception before it
					// goes to the catch block.
					sqlTransaction.Commit();
					// Clearing after commit keeps these two values off the shared m_Command for
					// later callers.
					this.m_Command.Parameters.Clear();
				}
				// Resetting Transaction after the using block unbinds the command; the catch block
				// uses this field to decide whether to roll back.
				this.m_Command.Transaction = null;
			}
			catch
			{
				// Rollback is attempted only while the command is still bound to a transaction;
				// the exception is always rethrown.
				if (this.m_Command.Transaction != null)
				{
					this.m_Command.Transaction.Rollback(m.a(-602012039));
				}
				throw;
			}
			finally
			{
				// Runs on every path, whether the method committed or rethrew.
				base.a();
			}
		}

		/// <summary>
		/// nazwaPola must consist only of regex word characters; null or empty skips the check and
		/// still reaches the format call. wartosc picks one of two command templates, each given
		/// the name as {0} and the id as {1}.
		/// </summary>
		public void UstawPoleBitowe(int idFaktury, string nazwaPola, bool wartosc)
		{
			if (!string.IsNullOrEmpty(nazwaPola) && !global::System.Text.RegularExpressions.Regex.IsMatch(nazwaPola, "^\\w+$"))
			{
				throw new global::System.ArgumentException("Nieprawidłowa nazwa pola.", nameof(nazwaPola));
			}
			if (wartosc)
			{
				base.ExecuteQuery(string.Format(m.a(-601960723), nazwaPola, idFaktury));
				return;
			}
			base.ExecuteQuery(string.Format(m.a(-601960937), nazwaPola, idFaktury));
		}

		/// <summary>
		/// Reads the row's podmiot id and numbering-line Guid, runs two commands for idFaktury,
		/// then passes that key to PrzywrocNumeracje. No transaction is opened here.
		/// </summary>
		public void UsunFakture(int idFaktury)
		{
			try
			{
				base.b();
				// The defaults -1 and Guid.Empty remain when the reader finds no row, and -1 makes
				// PrzywrocNumeracje return without doing anything.
				int idPodmiotu = -1;
				global::System.Guid guid = global::System.Guid.Empty;
				// The key is read before the two commands run, so it reflects the row as it was;
				// the reader is disposed before m_Command is reused.
				using (global::System.Data.SqlClient.SqlDataReader sqlDataReader = base.ExecuteReader(string.Format(m.a(-602012934), TableName, idFaktury)))
				{
					if (sqlDataReader.Read())
					{
						idPodmiotu = global::BaseClasses.Helpers.DataGettingHelper.ToInt(sqlDataReader[m.a(-602177999)], -1);
						guid = global::BaseClasses.Helpers.DataGettingHelper.ToGuid(sqlDataReader[m.a(-602268440)], null);
					}
				}
				this.m_Command.CommandText = string.Format(m.a(-601960871), idFaktury);
				this.m_Command.ExecuteNonQuery();
				this.m_Command.CommandText = string.Format(m.a(-601961058), idFaktury);
				this.m_Command.ExecuteNonQuery();
				// Called while this method's b/a pair is still open, so PrzywrocNumeracje's own b
				// and a calls nest inside it.
				this.PrzywrocNumeracje(new global::BaseClasses.Models.KluczNumeracji(idPodmiotu, guid));
			}
			finally
			{
				base.a();
			}
		}

		/// <summary>
		/// Takes the next id as one more than a scalar read. In one named transaction it inserts a
		/// row with that id, the two given ids and Numeracja.LINIA_GLOWNA, then reads the row back
		/// with DajFakture after commit.
		/// </summary>
		public global::System.Data.DataRow UtworzNowaFakture(int idKontrahenta, int idPodmiotu)
		{
			int num;
			try
			{
				base.b();
				using (global::System.Data.SqlClient.SqlTransaction sqlTransaction = this.m_Connection.BeginTransaction(m.a(-601957198)))
				{
					this.m_Command.Transaction = sqlTransaction;
					this.m_Command.CommandText = m.a(-601961003);
					// A scalar of 41 makes the new id 42; 0 is the fallback passed to ToInt, which
					// gives 1.
					num = global::BaseClasses.Helpers.DataGettingHelper.ToInt(this.m_Command.ExecuteScalar(), 0) + 1;
					this.m_Command.CommandText = m.a(-601961211);
					// Clearing follows the CommandText change, so the insert carries only the four
					// parameters added next.
					this.m_Command.Parameters.Clear();
					this.m_Command.Parameters.Add(m.a(-602202495), global::System.Data.SqlDbType.Int).Value = num;
					this.m_Command.Parameters.Add(m.a(-602199652), global::System.Data.SqlDbType.Int).Value = idKontrahenta;
					this.m_Command.Parameters.Add(m.a(-602182863), global::System.Data.SqlDbType.Int).Value = idPodmiotu;
					this.m_Command.Parameters.Add(m.a(-601951498), global::System.Data.SqlDbType.UniqueIdentifier).Value = global::BaseClasses.Consts.Numeracja.LINIA_GLOWNA;
					this.m_Command.ExecuteNonQuery();
					sqlTransaction.Commit();
				}
				this.m_Command.Transaction = null;
			}
			catch (global::System.Exception)
			{
				if (this.m_Command.Transaction != null)
				{
					this.m_Command.Transaction.Rollback(m.a(-601957198));
				}
				throw;
			}
			// The read-back runs through GetRow after the transaction has been committed and
			// unbound.
			return this.DajFakture(num);
		}

		/// <summary>
		/// Restores a numbering value for the key's podmiot and line. A DBNull first lookup stores
		/// 0. Otherwise its int result feeds a second lookup, whose long result, when not DBNull,
		/// is stored through UstawNumerGMR. A negative IDPodmiotu, such as the -1 default from
		/// UsunFakture, returns at once.
		/// </summary>
		private void PrzywrocNumeracje(global::BaseClasses.Models.KluczNumeracji klucz)
		{
			if (klucz.IDPodmiotu < 0)
			{
				return;
			}
			try
			{
				base.b();
				this.m_Command.CommandText = string.Format(m.a(-601961306), klucz.IDPodmiotu, klucz.GuidLiniiNumeracji);
				object obj = this.m_Command.ExecuteScalar();
				if (obj != global::System.DBNull.Value)
				{
					// The unboxing cast needs the scalar to be a boxed int; any other type throws
					// InvalidCastException.
					int num = (int)obj;
					this.m_Command.CommandText = string.Format(m.a(-601961453), num);
					object numerGMR = this.m_Command.ExecuteScalar();
					// A DBNull second result leaves the stored number unchanged; the cast to long
					// likewise needs a boxed long.
					if (numerGMR != global::System.DBNull.Value)
					{
						base.UstawNumerGMR(m.a(-601930296), (long)numerGMR, klucz);
					}
				}
				else
				{
					// The same first argument is used as in the call above, with 0L as the number.
					base.UstawNumerGMR(m.a(-601930296), 0L, klucz);
				}
			}
			finally
			{
				base.a();
			}
		}

		/// <summary>
		/// Static, so it goes through CBDBaseConnection rather than this instance's m_Command; id
		/// is formatted into the text, and the result can be null.
		/// </summary>
		public static int? PobierzFlage(int id)
		{
			return CBDBaseConnection.GetNullableIntScalar(string.Format(m.a(-601961363), id));
		}
	}

}
