using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Fa4.DocumentModel;
using Xunit;

namespace Faktury.Tests
{
	public class JpkFa4Tests
	{
		private static readonly XNamespace Ns = Dalbeno.Jpk.Fa4.Schema.JPK.Metadata.Namespace;

		/// <summary>
		/// The JPK tab's export: the document the editor saved as JSON is read back (FromJson) and
		/// written as JPK_FA(4) XML; the header, the line checksum (a sum of the lines' net values)
		/// and an order with its line, collected flat and filed under its advance invoice, come out.
		/// </summary>
		[Fact]
		public void SavedDocumentExportsHeaderChecksumsAndOrderLines()
		{
			var document = new JpkFa4Document();
			var naglowek = document.Naglowek;
			naglowek["Naglowek.DataOd"].Value = new DateTime(2026, 1, 1);
			naglowek["Naglowek.DataDo"].Value = new DateTime(2026, 1, 31);
			naglowek["Naglowek.DataWytworzeniaJpk"].Value = new DateTime(2026, 2, 1, 10, 0, 0);
			naglowek["Naglowek.CelZlozenia"].Value = 1;
			naglowek["Podmiot.Nip"].Value = "5250000000";
			document["J_P_K"]["KodSystemowy"].Value = "JPK_FA (4)";
			document["J_P_K"]["WariantFormularza"].Value = 4;
			document["J_P_K"]["KodUrzedu"].Value = "1471";
			var wiersz = ((JpkTable)document["FakturaWiersz"]).AddNewRow();
			wiersz["P_2B"].Value = "FV/1/2026";
			wiersz["P_11"].Value = 100m;
			wiersz["P_12"].Value = "23";
			var zamowienie = ((JpkTable)document["Zamowienie"]).AddNewRow();
			zamowienie["P_2AZ"].Value = "FZ/1/2026";
			zamowienie["WartoscZamowienia"].Value = 50m;
			var wierszZamowienia = ((JpkTable)document["WierszeZamowien"]).AddNewRow();
			wierszZamowienia["Dalbeno/NrFakturyZaliczkowej"].Value = "FZ/1/2026";
			wierszZamowienia["P_7Z"].Value = "Usługa";
			wierszZamowienia["P_12Z"].Value = "8";
			document.CalculateChecksums();

			XDocument xml;
			using (var stream = JpkFa4Document.FromJson(document.ToJson()).Export())
			{
				xml = XDocument.Load(stream);
			}

			var root = xml.Root;
			Assert.Equal(Ns + "JPK", root.Name);
			Assert.Equal("JPK_FA (4)", root.Element(Ns + "Naglowek").Element(Ns + "KodFormularza").Attribute("kodSystemowy").Value);
			Assert.Equal("4", root.Element(Ns + "Naglowek").Element(Ns + "WariantFormularza").Value);
			Assert.Equal("2026-01-31", root.Element(Ns + "Naglowek").Element(Ns + "DataDo").Value);
			Assert.Equal("1471", root.Element(Ns + "Naglowek").Element(Ns + "KodUrzedu").Value);
			Assert.Equal("5250000000", root.Element(Ns + "Podmiot1").Element(Ns + "IdentyfikatorPodmiotu").Element(Ns + "NIP").Value);
			Assert.Equal("23", root.Element(Ns + "FakturaWiersz").Element(Ns + "P_12").Value);
			Assert.Equal("1", root.Element(Ns + "FakturaWierszCtrl").Element(Ns + "LiczbaWierszyFaktur").Value);
			Assert.Equal(100m, decimal.Parse(root.Element(Ns + "FakturaWierszCtrl").Element(Ns + "WartoscWierszyFaktur").Value, System.Globalization.CultureInfo.InvariantCulture));
			var order = root.Element(Ns + "Zamowienie");
			Assert.Equal("FZ/1/2026", order.Element(Ns + "P_2AZ").Value);
			Assert.Equal("8", order.Element(Ns + "ZamowienieWiersz").Element(Ns + "P_12Z").Value);
		}
	}
}
