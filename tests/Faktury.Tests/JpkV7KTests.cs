using System;
using System.Linq;
using System.Xml.Linq;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.V7K.DocumentModel;
using Dalbeno.Jpk.V7K.DocumentModel.Extensions;
using Xunit;

namespace Faktury.Tests
{
	public class JpkV7KTests
	{
		private static readonly XNamespace Tns = "http://crd.gov.pl/wzor/2020/05/08/9394/";

		/// <summary>
		/// The JPK tab's job on a JPK_V7K: a document filled in as the editor does (header,
		/// taxpayer, declaration positions, a sales row), its control sums from CalculateChecksums,
		/// kept as JSON, read back with FromJson and exported. (The office code is typed in: the
		/// model's UrzadSkarbowy list reads hidden strings.)
		/// </summary>
		[Fact]
		public void FilledDocumentRoundTripsThroughJsonIntoTheExportedXml()
		{
			var document = new JpkV7KDocument();
			var naglowek = document[JpkV7KDocument.SectionNames.Naglowek];
			naglowek[JpkV7KDocument.FieldNames.CelZlozenia].Value = "1";
			naglowek[JpkV7KDocument.FieldNames.DataWytworzeniaJPK].Value = new DateTime(2021, 4, 10, 12, 0, 0);
			naglowek[JpkV7KDocument.FieldNames.KodUrzedu].Value = "1471";
			naglowek[JpkV7KDocument.FieldNames.Rok].Value = 2021;
			naglowek[JpkV7KDocument.FieldNames.Miesiac].Value = 3;
			var podmiot = document[JpkV7KDocument.SectionNames.Podmiot1];
			podmiot[JpkV7KDocument.FieldNames.Wyswietlane_NIP].Value = "5260250995";
			podmiot[JpkV7KDocument.FieldNames.OsobaNiefizyczna_PelnaNazwa].Value = "Firma Sp. z o.o.";
			var pozycje = document[JpkV7KDocument.SectionNames.Deklaracja_PozycjeSzczegolowe];
			pozycje[JpkV7KDocument.FieldNames.P_10].Value = 100;
			pozycje[JpkV7KDocument.FieldNames.P_56].Value = true;
			pozycje[JpkV7KDocument.FieldNames.P_59].Value = false;
			var wiersz = ((JpkTable)document[JpkV7KDocument.GroupNames.Ewidencja_Sprzedaz]).AddNewRow();
			wiersz[JpkV7KDocument.ColumnNames.LpSprzedazy].Value = 1;
			wiersz[JpkV7KDocument.ColumnNames.NrKontrahenta].Value = "1234567890";
			wiersz[JpkV7KDocument.ColumnNames.DowodSprzedazy].Value = "FV 1/2021";
			wiersz[JpkV7KDocument.ColumnNames.DataWystawienia].Value = new DateTime(2021, 3, 5);
			wiersz[JpkV7KDocument.ColumnNames.K_19].Value = 100m;

			document.CalculateChecksums();
			var loaded = JpkV7KDocument.FromJson(document.ToJson());

			XDocument xml;
			using (var stream = loaded.Export())
				xml = XDocument.Load(stream);

			var naglowekXml = xml.Root.Element(Tns + "Naglowek");
			Assert.Equal("1471", naglowekXml.Element(Tns + "KodUrzedu").Value);
			Assert.Equal("3", naglowekXml.Element(Tns + "Miesiac").Value);
			var firma = xml.Root.Element(Tns + "Podmiot1").Element(Tns + "OsobaNiefizyczna");
			Assert.Equal("5260250995", firma.Element(Tns + "NIP").Value);
			var pozycjeXml = xml.Root.Element(Tns + "Deklaracja").Element(Tns + "PozycjeSzczegolowe");
			Assert.Equal("100", pozycjeXml.Element(Tns + "P_10").Value);
			Assert.Equal("1", pozycjeXml.Element(Tns + "P_56").Value);
			Assert.Null(pozycjeXml.Element(Tns + "P_59"));
			var ewidencja = xml.Root.Element(Tns + "Ewidencja");
			var sprzedaz = ewidencja.Elements(Tns + "SprzedazWiersz").Single();
			Assert.Equal("FV 1/2021", sprzedaz.Element(Tns + "DowodSprzedazy").Value);
			Assert.Equal(100m, decimal.Parse(sprzedaz.Element(Tns + "K_19").Value, System.Globalization.CultureInfo.InvariantCulture));
			Assert.Equal("1", ewidencja.Element(Tns + "SprzedazCtrl").Element(Tns + "LiczbaWierszySprzedazy").Value);
		}

		/// <summary>
		/// Recalculating P_37 on a declaration whose P_37 already holds the total gives the sum of
		/// its addends again, not that sum plus the old total. (Manual mode keeps the fields' own
		/// recalculation out of the way.)
		/// </summary>
		[Fact]
		public void RecalculatedP37DoesNotAddItsOldTotal()
		{
			var document = new JpkV7KDocument { CalculationMode = JPKV7KCalculationMode.Manual };
			var pozycje = document[JpkV7KDocument.SectionNames.Deklaracja_PozycjeSzczegolowe];
			pozycje[JpkV7KDocument.FieldNames.P_26].Value = 10;
			pozycje[JpkV7KDocument.FieldNames.P_28].Value = 20;
			pozycje[JpkV7KDocument.FieldNames.P_37].Value = 30;

			Assert.Equal(30, pozycje.CalculateP37());
		}
	}
}
