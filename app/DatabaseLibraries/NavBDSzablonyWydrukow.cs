/*
 * Maps a table of print templates and maps its rows to CSzablonWydruku objects. The constructor
 * can leave out the two Text columns, so that listing queries do not load template bodies. The
 * static helpers each create a short-lived instance inside using, optionally filter by type
 * through a user parameter and a fixed filter, and read all rows as one page. DajSzablon
 * decompresses the stored template data for one id. IsSchemaUsedInAnyDocuments adds up fifteen
 * count queries to tell whether any document refers to a template id.
 */
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.SzablonWydruku;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DatabaseLibraries
{
	public class NavBDSzablonyWydrukow : BaseNavigable
	{
		/// <summary>
		/// The columns under the names the template tab uses, in the order the constructor adds them.
		/// </summary>
		public static class Columns
		{
			public static readonly string SchemaID = m.a(1087649225);
			public static readonly string SchemaGUID = m.a(1087649278);
			public static readonly string SchemaName = m.a(1087430983);
			public static readonly string SchemaType = m.a(1087643739);
			public static readonly string DefaultSchema = m.a(1087446437);
			public static readonly string SchemaData = m.a(1087550734);
			public static readonly string SchemaDataLogo = m.a(1087740571);
			public static readonly string SchemaTypeName = m.a(1087446494);
		}

		public NavBDSzablonyWydrukow(bool includePrintTemplateData = true)
			: base(m.a(1087711738), m.a(1087649225), string.Empty)
		{
			// This is the default page size; the static helpers raise it to Int32.MaxValue before
			// reading.
			PageSize = 100000;
			HasDeleteFlagColumn = false;
			AddColumn(m.a(1087649225), SqlDbType.Int, false, null, null);
			AddColumn(m.a(1087649278), SqlDbType.VarChar, false, null, null);
			AddColumn(m.a(1087430983), SqlDbType.VarChar, false, null, null);
			AddColumn(m.a(1087643739), SqlDbType.VarChar, false, null, null);
			AddColumn(m.a(1087446437), SqlDbType.VarChar, false, null, null);

			// DajSzablon reads one of these two columns, so it needs an instance built with true,
			// as DajSzablonWydruku creates.
			if (includePrintTemplateData)
			{
				AddColumn(m.a(1087550734), SqlDbType.Text, false, null, null);
				AddColumn(m.a(1087740571), SqlDbType.Text, false, null, null);
			}

			AddColumn(m.a(1087446494), SqlDbType.VarChar, false, null, null);
			AddColumn(m.a(1087730209), SqlDbType.Bit, false, null, null);
		}


		public static List<CSzablonWydruku> DajSzablony(string typSzablonu)
		{
			using (var sw = new NavBDSzablonyWydrukow(includePrintTemplateData: true))
			{
				sw.ClearUserParameters();
				// The type is bound as a user parameter that the fixed filter expression refers
				// to; parameters are cleared first so that none remain from an earlier filter.
				sw.SetUserParameter(m.a(1087550768), typSzablonu);
				sw.SetFilter(m.a(1087550767));
				sw.PageSize = Int32.MaxValue;

				// With PageSize at Int32.MaxValue, the first page holds every matching row.
				return sw.FirstPage().Rows.OfType<DataRow>().Select(CSzablonWydruku.FromRow).ToList();
			}
		}

		/// <summary>
		/// Pobieranie aktualnych szablonów z bazy wraz z ich parametrami
		/// </summary>
		/// <param name="typSzablonu"></param>
		public static List<CSzablonWydruku> DajOpisySzablonow(string typSzablonu = "", bool wczytajUkryte = false)
		{
			using (var sw = new NavBDSzablonyWydrukow(includePrintTemplateData: false))
			{
				sw.ClearUserParameters();
				// An empty or whitespace type sets no filter at all, so templates of every type
				// are listed.
				if (!String.IsNullOrWhiteSpace(typSzablonu))
				{
					sw.SetUserParameter(m.a(1087550768), typSzablonu);
					sw.SetFilter(m.a(1087550767));
				}
				sw.PageSize = Int32.MaxValue;
				var listaSzablonow = sw.FirstPage().Rows.OfType<DataRow>().Select(CSzablonWydruku.FromRow);
				// Hidden templates are dropped unless wczytajUkryte is true: for example, 5 rows
				// with 2 marked Ukryty give 3 results.
				return wczytajUkryte ? listaSzablonow.ToList() : listaSzablonow.Where(szablon => !szablon.Ukryty).ToList();
			}
		}

		public static string DajSzablonWydruku(int idSzablonu)
		{
			using (var sw = new NavBDSzablonyWydrukow(includePrintTemplateData: true))
			{
				return sw.DajSzablon(idSzablonu);
			}
		}

		/// <summary>
		/// Pobranie danych szablonu
		/// </summary>
		/// <param name="idSzablonu"></param>
		public string DajSzablon(int idSzablonu)
		{
			// Reads the data column of the row with this id, converts it to a string and
			// decompresses it. If no row has the id, Rows[0] throws.
			return CompressionHelper.Decompress(DataGettingHelper.ToString(GetRow(idSzablonu).Tables[TableName].Rows[0][m.a(1087550734)]));
		}

		/// <summary>
		/// Sprawdzenie czy istnieje szablon
		/// </summary>
		/// <param name="guid"></param>
		public bool IstniejeSzablon(string guid)
		{
			// The Guid is sent as text in an NVarChar parameter, and the scalar result is
			// converted with ToBool.
			var guidParameter = new SqlParameter(m.a(1087439534), SqlDbType.NVarChar) { Value = guid };
			return DataGettingHelper.ToBool(ExecuteScalar(m.a(1087550790), new[] { guidParameter }));
		}

		/// <summary>
		/// Metoda sprawdzająca, czy nie ma żadnego dokumentu używającego wybranego typu szablonu
		/// </summary>
		public bool IsSchemaUsedInAnyDocuments(int schemaId)
		{
			#region calculate

			// Each count query gets the id appended to its text, and a null result counts as 0.
			int countFaktura = DataGettingHelper.ToInt(ExecuteScalar(m.a(1087550912) + schemaId), 0);
			// Three of the fifteen queries, this one and the next two marked with +1000, receive
			// schemaId + 1000 instead of schemaId. For example, id 7 is sent as 1007.
			int countFakturaPrint = DataGettingHelper.ToInt(ExecuteScalar(m.a(1087550512) + (1000 + schemaId)), 0);
			int countParagon = DataGettingHelper.ToInt(ExecuteScalar(m.a(1087550560) + schemaId), 0);
			int countParagonPrint = DataGettingHelper.ToInt(ExecuteScalar(m.a(1087550672) + (1000 + schemaId)), 0);
			int countProforma = DataGettingHelper.ToInt(ExecuteScalar(m.a(1087551232) + (1000 + schemaId)), 0);
			int countProformaPrint = DataGettingHelper.ToInt(ExecuteScalar(m.a(1087551344) + schemaId), 0);
			int countMagazyn = DataGettingHelper.ToInt(ExecuteScalar(m.a(1087551392) + schemaId), 0);
			int countFakturaKorekta = DataGettingHelper.ToInt(ExecuteScalar(m.a(1087550992) + schemaId), 0);
			int countFakturaKorektaPrint = DataGettingHelper.ToInt(ExecuteScalar(m.a(1087551040) + schemaId), 0);
			int countRachunek = DataGettingHelper.ToInt(ExecuteScalar(m.a(1087551152) + schemaId), 0);
			int countRachunekPrint = DataGettingHelper.ToInt(ExecuteScalar(m.a(1087551203) + schemaId), 0);
			int countPrzedplataPrint = DataGettingHelper.ToInt(ExecuteScalar(m.a(1087549778) + schemaId), 0);
			int countPrzedplataZapowiedzPrint = DataGettingHelper.ToInt(ExecuteScalar(m.a(1087549829) + schemaId), 0);
			int countPrzedplataRozliczenieRachunekPrint = DataGettingHelper.ToInt(ExecuteScalar(m.a(1087549921) + schemaId), 0);
			int countPrzelicznikXD = DataGettingHelper.ToInt(ExecuteScalar(m.a(1087549517) + schemaId), 0);

			var result = countFaktura + countFakturaPrint + countParagon + countParagonPrint + countProforma + countProformaPrint + countMagazyn +
				   countFakturaKorekta + countFakturaKorektaPrint + countRachunek + countRachunekPrint + countPrzedplataPrint + countPrzedplataZapowiedzPrint + countPrzedplataRozliczenieRachunekPrint + countPrzelicznikXD;

			#endregion

			// The template counts as used when the sum of the fifteen counts is positive, so a
			// single reference anywhere is enough.
			return result > 0;
		}
	}
}
