using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Dalbeno.Jpk.Common;
using Dalbeno.Jpk.Common.Model.Mag;
using Dalbeno.Jpk.Mag.DocumentModel;
using Xunit;

namespace Faktury.Tests
{
	public class JpkMagTests
	{
		private static readonly XNamespace Tns = Dalbeno.Jpk.Mag.Schema.JPK.Metadata.Namespace;

		/// <summary>
		/// The editor's job: a JPK_MAG model loaded into the document, saved as JSON and read back
		/// (as the tab does), exported as XML with the header, the PZ document, its line and
		/// control sums counted from the documents; kinds with no documents stay out.
		/// </summary>
		[Fact]
		public void LoadedModel_SurvivesJson_AndExportsDocumentsLinesAndControlSums()
		{
			var model = new JpkMag { Magazyn = "Magazyn główny" };
			model.Naglowek.DataOd = new DateTime(2024, 1, 1);
			model.Naglowek.DataDo = new DateTime(2024, 1, 31);
			model.Naglowek.DataWytworzeniaJpk = new DateTime(2024, 2, 1, 10, 0, 0);
			model.Naglowek.DomyslnyKodWaluty = "PLN";
			model.Naglowek.UrzadSkarbowy = UrzadSkarbowy.Urzedy.First();
			model.Podmiot.NIP = "1234563218";
			model.Podmiot.Nazwa = "Firma Sp. z o.o.";
			foreach (var (numer, wartosc) in new[] { ("PZ/1/2024", 100m), ("PZ/2/2024", 250.5m) })
			{
				var pz = new PZ { DalbenoID = "PZ_1", NumerPZ = numer, DataPZ = new DateTime(2024, 1, 10), DataOtrzymaniaPZ = new DateTime(2024, 1, 9), WartoscPZ = wartosc, Dostawca = "Dostawca" };
				pz.Wiersze.Add(new PZWiersz { Numer2PZ = numer, KodTowaruPZ = "T1", NazwaTowaruPZ = "Towar", IloscPrzyjetaPZ = 2m, JednostkaMiaryPZ = "szt", CenaJednPZ = 50m, WartoscPozycjiPZ = wartosc });
				model.PZ.Add(pz);
			}

			var document = new JpkMagDocument();
			document.LoadModel(model);
			document.CalculateChecksums();
			Assert.Equal(2, document.PZCtrl["PZCtrl_Field1"].Value);

			XDocument xml;
			using (var stream = JpkMagDocument.FromJson(document.ToJson()).Export())
			{
				xml = XDocument.Load(stream);
			}

			var root = xml.Root;
			Assert.Equal("JPK_MAG", root.Element(Tns + "Naglowek").Element(Tns + "KodFormularza").Value);
			Assert.Equal("2024-01-31", root.Element(Tns + "Naglowek").Element(Tns + "DataDo").Value);
			Assert.Equal("Magazyn główny", root.Element(Tns + "Magazyn").Value);
			var pzXml = root.Element(Tns + "PZ");
			Assert.Equal(new[] { "PZ/1/2024", "PZ/2/2024" }, pzXml.Elements(Tns + "PZWartosc").Select(w => w.Element(Tns + "NumerPZ").Value));
			Assert.Equal(2, pzXml.Elements(Tns + "PZWiersz").Count());
			Assert.Equal("2", pzXml.Element(Tns + "PZCtrl").Element(Tns + "LiczbaPZ").Value);
			Assert.Equal(350.5m, decimal.Parse(pzXml.Element(Tns + "PZCtrl").Element(Tns + "SumaPZ").Value, System.Globalization.CultureInfo.InvariantCulture));
			Assert.Null(root.Element(Tns + "WZ"));
		}
	}
}
