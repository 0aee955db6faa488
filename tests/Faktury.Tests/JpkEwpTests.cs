using System;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Ewp.DocumentModel;
using Xunit;

namespace Faktury.Tests
{
	public class JpkEwpTests
	{
		private static readonly XNamespace Ns = "http://jpk.mf.gov.pl/wzor/2016/03/09/03097/";

		/// <summary>
		/// The JPK tab's export of the revenue register (JPK_EWP): the document the editor saved as
		/// JSON is read back and written as XML; header, subject, the rows numbered in order and
		/// the control sums (row count, sum of the row totals) come out. (JPK_WB's document names its
		/// sections by hidden strings, so it is not run here.)
		/// </summary>
		[Fact]
		public void SavedRegisterExportsHeaderRowsAndControlSums()
		{
			var document = new JpkEwpDocument();
			var naglowek = document.Naglowek;
			naglowek["KodFormularza"].Value = "EWP";
			naglowek["WariantFormularza"].Value = 1;
			naglowek["CelZlozenia"].Value = 1;
			naglowek["DataWytworzeniaJPK"].Value = new DateTime(2026, 2, 1, 10, 0, 0);
			naglowek["DataOd"].Value = new DateTime(2026, 1, 1);
			naglowek["DataDo"].Value = new DateTime(2026, 1, 31);
			naglowek["DomyslnyKodWaluty"].Value = "PLN";
			naglowek["KodUrzedu"].Value = "1471";
			document["Podmiot1"]["IdentyfikatorPodmiotu/NIP"].Value = "5250000000";
			var table = (JpkTable)document[JpkEwpDocument.SectionNames.EwpWiersz];
			foreach (var (numer, kwota) in new[] { ("R/1/2026", 100m), ("R/2/2026", -20m), ("R/3/2026", 50m) })
			{
				var row = table.AddNewRow();
				row["K_1"].Value = 7;
				row["K_2"].Value = new DateTime(2026, 1, 15);
				row["K_3"].Value = new DateTime(2026, 1, 15);
				row["K_4"].Value = numer;
				row["K_5"].Value = kwota;
				row["K_10"].Value = kwota;
			}
			document.CalculateChecksums();

			XDocument xml;
			using (var stream = JpkEwpDocument.FromJson(document.ToJson()).Export())
			{
				xml = XDocument.Load(stream);
			}

			var root = xml.Root;
			Assert.Equal(Ns + "JPK", root.Name);
			Assert.Equal("JPK_EWP", root.Element(Ns + "Naglowek").Element(Ns + "KodFormularza").Value);
			Assert.Equal("2026-01-31", root.Element(Ns + "Naglowek").Element(Ns + "DataDo").Value);
			Assert.Equal("1471", root.Element(Ns + "Naglowek").Element(Ns + "KodUrzedu").Value);
			Assert.Equal("5250000000", root.Element(Ns + "Podmiot1").Descendants().Single(e => e.Name.LocalName == "NIP").Value);
			var rows = root.Elements(Ns + "EWPWiersz").ToList();
			Assert.Equal(new[] { "1", "2", "3" }, rows.Select(r => r.Element(Ns + "K_1").Value));
			Assert.Equal("R/2/2026", rows[1].Element(Ns + "K_4").Value);
			Assert.Equal("3", root.Element(Ns + "EWPCtrl").Element(Ns + "LiczbaWierszy").Value);
			Assert.Equal(130m, decimal.Parse(root.Element(Ns + "EWPCtrl").Element(Ns + "SumaPrzychodow").Value, CultureInfo.InvariantCulture));
		}
	}
}
