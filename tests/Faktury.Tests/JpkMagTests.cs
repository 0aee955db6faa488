using System;
using System.Linq;
using Dalbeno.Jpk.Common.Model.Mag;
using Dalbeno.Jpk.Mag.DocumentModel;
using Xunit;

namespace Faktury.Tests
{
	public class JpkMagTests
	{
		/// <summary>
		/// The editor's job: a JPK_MAG model loaded into the document (documents in the value
		/// table, the lines of all documents in the line table, header and control fields), saved
		/// as JSON and opened again as the tab does. (Export builds the schema's header, whose form
		/// code attributes are hidden strings, so it is not run here.)
		/// </summary>
		[Fact]
		public void LoadedModel_FillsTablesAndControl_AndSurvivesJson()
		{
			var model = new JpkMag { Magazyn = "Magazyn główny" };
			model.Naglowek.DataOd = new DateTime(2024, 1, 1);
			model.Naglowek.DataDo = new DateTime(2024, 1, 31);
			model.Podmiot.NIP = "1234563218";
			foreach (var (numer, wartosc) in new[] { ("PZ/1/2024", 100m), ("PZ/2/2024", 250.5m) })
			{
				var pz = new PZ { DalbenoID = "PZ_1", NumerPZ = numer, DataPZ = new DateTime(2024, 1, 10), WartoscPZ = wartosc, Dostawca = "Dostawca" };
				pz.Wiersze.Add(new PZWiersz { Numer2PZ = numer, KodTowaruPZ = "T1", IloscPrzyjetaPZ = 2m, WartoscPozycjiPZ = wartosc });
				pz.Wiersze.Add(new PZWiersz { Numer2PZ = numer, KodTowaruPZ = "T2", IloscPrzyjetaPZ = 1m });
				model.PZ.Add(pz);
			}

			var loaded = new JpkMagDocument();
			loaded.LoadModel(model);
			loaded.PZWartosc.Rows[1]["PZWartosc_Col4"].Value = 300m;
			loaded.CalculateChecksums();

			var document = JpkMagDocument.FromJson(loaded.ToJson());

			Assert.Equal(new DateTime(2024, 1, 31), document.Naglowek["DataDo"].Value);
			Assert.Equal("Magazyn główny", document.Magazyn["Magazyn"].Value);
			Assert.Equal(new[] { "PZ/1/2024", "PZ/2/2024" }, document.PZWartosc.Rows.Select(r => r["PZWartosc_Col2"].Value));
			Assert.Equal(new[] { "T1", "T2", "T1", "T2" }, document.PZWiersz.Rows.Select(r => r["PZWiersz_Col3"].Value));
			Assert.Equal(2, document.PZCtrl["PZCtrl_Field1"].Value);
			Assert.Equal(400m, document.PZCtrl["PZCtrl_Field2"].Value);
			Assert.Empty(document.WZWartosc.Rows);
		}
	}
}
