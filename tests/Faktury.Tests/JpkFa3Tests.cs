using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using BaseClasses.Filters;
using BaseClasses.Models.JPK;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Fa3.DocumentModel;
using DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe;
using FormEditCommon.JPK;
using Xunit;
using Faktura = Dalbeno.Jpk.Fa3.DocumentModel.JpkFa3Document.FakturaColumnNames;
using Wiersz = Dalbeno.Jpk.Fa3.DocumentModel.JpkFa3Document.FakturaWierszColumnNames;
using Sekcja = Dalbeno.Jpk.Fa3.DocumentModel.JpkFa3Document.SectionNames;

namespace Faktury.Tests
{
	public class JpkFa3Tests
	{
		/// <summary>
		/// What the FA(3) editor does before it saves: the control sections count the invoices and
		/// their lines and sum the invoices' P_15 and the lines' net P_11 (an empty cell counts 0;
		/// a line's P_12 is its VAT rate and takes no part). The document's own configuration reads
		/// hidden strings (not in the first commit), so its sections are set up here under the
		/// names the document reads.
		/// </summary>
		[Fact]
		public void Checksums_CountInvoicesAndLines_AndSumTheirValues()
		{
			var document = new JpkFa3Document("JPK_FA", "JPK_FA");
			var faktury = Table(Sekcja.Faktura, Faktura.P_15);
			foreach (var p15 in new decimal?[] { 100.00m, 23.50m, null })
				faktury.AddNewRow()[Faktura.P_15].Value = p15;
			var wiersze = Table(Sekcja.FakturaWiersz, Wiersz.P_11, Wiersz.P_12);
			foreach (var p11 in new[] { 80m, 19.10m })
			{
				var wiersz = wiersze.AddNewRow();
				wiersz[Wiersz.P_11].Value = p11;
				wiersz[Wiersz.P_12].Value = "23";
			}
			document.Sections.Add(faktury);
			document.Sections.Add(Section(Sekcja.FakturaCtrl, JpkFa3Document.FakturaCtrlFieldNames.LiczbaFaktur, JpkFa3Document.FakturaCtrlFieldNames.WartoscFaktur));
			document.Sections.Add(wiersze);
			document.Sections.Add(Section(Sekcja.FakturaWierszCtrl, JpkFa3Document.FakturaWierszCtrlFieldNames.LiczbaWierszyFaktur, JpkFa3Document.FakturaWierszCtrlFieldNames.WartoscWierszyFaktur));

			document.CalculateChecksums();

			var fakturaCtrl = document[Sekcja.FakturaCtrl];
			Assert.Equal(3, fakturaCtrl[JpkFa3Document.FakturaCtrlFieldNames.LiczbaFaktur].Value);
			Assert.Equal(123.50m, fakturaCtrl[JpkFa3Document.FakturaCtrlFieldNames.WartoscFaktur].Value);
			var wierszCtrl = document[Sekcja.FakturaWierszCtrl];
			Assert.Equal(2, wierszCtrl[JpkFa3Document.FakturaWierszCtrlFieldNames.LiczbaWierszyFaktur].Value);
			Assert.Equal(99.10m, wierszCtrl[JpkFa3Document.FakturaWierszCtrlFieldNames.WartoscWierszyFaktur].Value);
		}

		/// <summary>The FA(3) editor files an advance invoice under the schema's advance kind.</summary>
		[Fact]
		public void AdvanceInvoice_TakesTheSchemasAdvanceKind()
		{
			var dokumenty = new CDokumentySprzedazy(null, null, null, null, null, null, new CFiltrDokumentowSprzedazy());
			dokumenty.AdvanceInvoices.Add(new FakturaZaliczkowa(new CFakturaZaliczkowa
				{ SprzedawcaAdres = "", SprzedawcaNIP = "", NabywcaAdres = "", NabywcaNIP = "", WalutaSymbol = "PLN", WalutaKurs = 1m }));
			var model = new Dalbeno.Jpk.Fa3.Model.JpkFa3();
			var form = FormatterServices.GetUninitializedObject(typeof(FEdycjaJpkFa3));

			typeof(FEdycjaJpkFa3).GetMethod("UtworzFakturyZaliczkowe", BindingFlags.Instance | BindingFlags.NonPublic)
				.Invoke(form, new object[] { model, dokumenty, new ParametryJPK() });

			Assert.Equal("ZAL", model.Faktury.Single().RodzajFaktury);
		}

		private static JpkTable Table(string name, params string[] columns)
		{
			var table = new JpkTable(name, name);
			foreach (var column in columns)
				table.ColumnHeaders.Add(new JpkColumnHeader(column, typeof(decimal)));
			return table;
		}

		private static JpkSection Section(string name, params string[] fields)
		{
			var section = new JpkSection(name, name);
			foreach (var field in fields)
				section.Fields.Add(new JpkField(field, typeof(decimal)));
			return section;
		}
	}
}
