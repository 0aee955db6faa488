using System;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.V7K2.DocumentModel;
using Dalbeno.Jpk.V7K2.Model;
using Xunit;
using Names = Dalbeno.Jpk.V7K2.DocumentModel.JpkV7K2Document.FieldNames;
using Sections = Dalbeno.Jpk.V7K2.DocumentModel.JpkV7K2Document.SectionNames;

namespace Faktury.Tests
{
	public class JpkV7K2Tests
	{
		/// <summary>
		/// The editor's job: the quarter's model is loaded into the document, the control totals
		/// are calculated (a correction's output tax left out), and the document saved as JSON
		/// comes back with the same values.
		/// </summary>
		[Fact]
		public void LoadedModel_GivesControlTotals_AndSurvivesTheJson()
		{
			var model = new JpkV7K2 { Kwartal = 2 };
			model.Naglowek.Rok = 2024;
			model.Podmiot1.NIP = "5260250274";
			model.Deklaracja.P_19 = 1000;
			model.WierszeSprzedazy.Add(new JpkV7K2SprzedazWiersz { Lp = 1, DowodSprzedazy = "FV/1/2024", K_19 = 1000m, K_20 = 230m, OznaczenieDowoduSprzedazy = new OznaczenieDowoduSprzedazy { Kod = "9" } });
			model.WierszeSprzedazy.Add(new JpkV7K2SprzedazWiersz { Lp = 2, DowodSprzedazy = "FK/1/2024", K_20 = -23m, OznaczenieDowoduSprzedazy = new OznaczenieDowoduSprzedazy { Kod = "KOREKTA" } });
			model.WierszeZakupu.Add(new JpkV7K2ZakupWiersz { Lp = 1, K_42 = 500m, K_43 = 115m });

			var document = new JpkV7K2Document();
			document.LoadModel(model);
			document.CalculateChecksums();

			Assert.Equal(2024, document.Naglowek[Names.Rok].Value);
			Assert.Equal("JPK_VAT", document.Naglowek[Names.KodFormularza].Value);
			Assert.Equal(2, ((JpkTable)document[Sections.Ewidencja_SprzedazWiersz]).Rows.Count);
			Assert.Equal(2, document[Sections.Ewidencja_SprzedazCtrl][Names.LiczbaWierszySprzedazy].Value);
			Assert.Equal(230m, document[Sections.Ewidencja_SprzedazCtrl][Names.PodatekNalezny].Value);
			Assert.Equal(115m, document[Sections.Ewidencja_ZakupCtrl][Names.PodatekNaliczony].Value);

			var restored = JpkV7K2Document.FromJson(document.ToJson());
			Assert.Equal("5260250274", restored[Sections.Podmiot1][Names.Wyswietlane_NIP].Value);
			Assert.Equal(1000, Convert.ToInt32(restored[Sections.Deklaracja_PozycjeSzczegolowe][Names.P_19].Value));
			Assert.Equal(230m, Convert.ToDecimal(restored[Sections.Ewidencja_SprzedazCtrl][Names.PodatekNalezny].Value));
		}

		/// <summary>
		/// The output tax control total leaves out the rows of FP documents (invoices to a
		/// receipt), as JPK_V7(2) asks.
		/// </summary>
		[Fact]
		public void OutputTaxControlTotal_LeavesOutFpRows()
		{
			var model = new JpkV7K2 { Kwartal = 2 };
			model.WierszeSprzedazy.Add(new JpkV7K2SprzedazWiersz { Lp = 1, K_20 = 230m, OznaczenieDowoduSprzedazy = new OznaczenieDowoduSprzedazy { Kod = "9" } });
			model.WierszeSprzedazy.Add(new JpkV7K2SprzedazWiersz { Lp = 2, K_20 = 46m, OznaczenieDowoduSprzedazy = new OznaczenieDowoduSprzedazy { Kod = "FP" } });

			var document = new JpkV7K2Document();
			document.LoadModel(model);
			document.CalculateChecksums();

			Assert.Equal(230m, document[Sections.Ewidencja_SprzedazCtrl][Names.PodatekNalezny].Value);
		}
	}
}
