using System;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Dalbeno.Jpk.Common.Model.Vat;
using Dalbeno.Jpk.Vat3.DocumentModel;
using Xunit;

namespace Faktury.Tests
{
	public class JpkVatTests
	{
		/// <summary>
		/// A register month as the VAT editor fills it: one sale (23% and 8% rates) and one purchase.
		/// </summary>
		private static JpkVat Model()
		{
			var model = new JpkVat();
			model.Naglowek.CelZlozenia = 0;
			model.Naglowek.DataWytworzeniaJpk = new DateTime(2018, 2, 5, 10, 0, 0);
			model.Naglowek.DataOd = new DateTime(2018, 1, 1);
			model.Naglowek.DataDo = new DateTime(2018, 1, 31);
			model.Naglowek.NazwaSystemu = "Ewoplus";
			model.Podmiot.NIP = "5260001246";
			model.Podmiot.Nazwa = "Firma Sp. z o.o.";
			var sprzedaz = new SprzedazWiersz { DalbenoID = "FV_1", LpSprzedazy = 1, NumerDowoduSprzedazy = "FV 1/2018",
				DataWystawieniaDowoduSprzedazy = new DateTime(2018, 1, 10), K_17 = 50m, K_18 = 4m, K_19 = 1000m, K_20 = 230m };
			sprzedaz.Kontrahent.Nip = "1132853869";
			sprzedaz.Kontrahent.Nazwa = "Odbiorca";
			sprzedaz.Kontrahent.Adres = "Warszawa";
			model.Sprzedaz.Add(sprzedaz);
			var zakup = new ZakupWiersz { DalbenoID = "FZ_1", LpZakupu = 1, NumerDowoduZakupu = "Z/1", DataZakupu = new DateTime(2018, 1, 12),
				K_45 = 100m, K_46 = 23m };
			zakup.Dostawca.Nip = "7740001454";
			zakup.Dostawca.Nazwa = "Dostawca";
			zakup.Dostawca.Adres = "Płock";
			model.Zakup.Add(zakup);
			return model;
		}

		private static string Value(XElement root, string path)
		{
			var element = path.Split('/').Aggregate(root, (e, name) => e?.Elements().FirstOrDefault(c => c.Name.LocalName == name));
			return element?.Value;
		}

		[Fact]
		public void Vat3_FromTheEditorsModelThroughItsSavedJson_ExportsTheRegistersAndTheirControlSums()
		{
			var editor = new JpkVat3Document();
			editor.LoadModel(Model());
			editor.CalculateChecksums();

			// The tab exports the document the editor saved as JSON.
			XElement xml;
			using (var stream = JpkVat3Document.FromJson(editor.ToJson()).Export())
			{
				xml = XElement.Load(stream);
			}

			Assert.Equal("JPK_VAT (3)", xml.Elements().First(e => e.Name.LocalName == "Naglowek")
				.Elements().First(e => e.Name.LocalName == "KodFormularza").Attribute("kodSystemowy").Value);
			Assert.Equal("2018-01-31", Value(xml, "Naglowek/DataDo"));
			Assert.Equal("5260001246", Value(xml, "Podmiot1/NIP"));
			Assert.Equal("1132853869", Value(xml, "SprzedazWiersz/NrKontrahenta"));
			Assert.Equal(230m, decimal.Parse(Value(xml, "SprzedazWiersz/K_20"), CultureInfo.InvariantCulture));
			Assert.Null(Value(xml, "SprzedazWiersz/K_10"));
			Assert.Equal("1", Value(xml, "SprzedazCtrl/LiczbaWierszySprzedazy"));
			Assert.Equal(234m, decimal.Parse(Value(xml, "SprzedazCtrl/PodatekNalezny"), CultureInfo.InvariantCulture));
			Assert.Equal("Dostawca", Value(xml, "ZakupWiersz/NazwaDostawcy"));
			Assert.Equal(23m, decimal.Parse(Value(xml, "ZakupCtrl/PodatekNaliczony"), CultureInfo.InvariantCulture));
		}
	}
}
