using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Dalbeno.Jpk.Common;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Mapping;
using Dalbeno.Jpk.Common.Mapping.Configuration;
using Dalbeno.Jpk.Common.Mapping.Configuration.Converters;
using Dalbeno.Jpk.Common.Mapping.Converters;
using Dalbeno.Jpk.Parsers.Common;
using Fa1 = Dalbeno.Jpk.Fa;
using Fa2 = Dalbeno.Jpk.Fa2;
using Fa3 = Dalbeno.Jpk.Fa3;
using V7M2 = Dalbeno.Jpk.V7M2.Model;
using Dalbeno.Jpk.V7M.Model;
using Dalbeno.Jpk.V7M.Schema;
using Xunit;

namespace Faktury.Tests
{
	public class JpkTests
	{
		private static readonly XNamespace Tns = "http://crd.gov.pl/wzor/2020/05/08/9393/";

		/// <summary>
		/// The sale register of a JPK_V7M file, configured the way the part's documents are: a
		/// group with a table whose columns map the model's rows to the schema's SprzedazWiersz.
		/// </summary>
		private sealed class SprzedazDocument : JpkDocument<JpkV7M, JPK>
		{
			private readonly MapperBuilder<JpkV7M, JPK> mapperBuilder = new MapperBuilder<JpkV7M, JPK>();

			public SprzedazDocument() : base("JPK_V7M", "Ewidencja sprzedaży")
			{
				var configurator = new Configurator(this);
				configurator.JpkSectionGroup("Ewidencja", null, g => g.Table("SprzedazWiersz", null, t =>
				{
					t.Column("LpSprzedazy", typeof(int), c => c.Mapper(
						m => m.ForEach(x => x.WierszeSprzedazy).Property(w => w.Lp),
						s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(w => w.LpSprzedazy).ConvertUsing<StringIntegerConverter>()));
					t.Column("NrKontrahenta", typeof(string), c =>
					{
						c.IsRequired(true);
						c.Mapper(m => m.ForEach(x => x.WierszeSprzedazy).Property(w => w.NrKontrahenta),
							s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(w => w.NrKontrahenta));
					});
					t.Column("DowodSprzedazy", typeof(string), c => c.Mapper(
						m => m.ForEach(x => x.WierszeSprzedazy).Property(w => w.DowodSprzedazy),
						s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(w => w.DowodSprzedazy)));
					t.Column("DataWystawienia", typeof(DateTime), c => c.Mapper(
						m => m.ForEach(x => x.WierszeSprzedazy).Property(w => w.DataWystawienia),
						s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(w => w.DataWystawienia)));
					t.Column("TypDokumentu", typeof(string), c => c.Mapper(
						m => m.ForEach(x => x.WierszeSprzedazy).Property(w => w.OznaczenieDowoduSprzedazy.Kod),
						s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(w => w.TypDokumentu).ConvertUsing<DefaultEnumConverter<TDowoduSprzedazy>>()));
					t.Column("K_19", typeof(decimal), c => c.Mapper(
						m => m.ForEach(x => x.WierszeSprzedazy).Property(w => w.K_19),
						s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(w => w.K_19)));
					t.Column("K_20", typeof(decimal), c => c.Mapper(
						m => m.ForEach(x => x.WierszeSprzedazy).Property(w => w.K_20),
						s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(w => w.K_20)));
				}));
				configurator.AfterSchemaMap(jpk => jpk.MarkAllFieldAsSerializable());

				foreach (var group in configurator.GetSectionGroups()) Groups.Add(group);
				foreach (var table in configurator.GetTables()) Sections.Add(table);
				foreach (var action in configurator.GetBuilders()) action(mapperBuilder);
			}

			protected override Mapper<JpkV7M, JPK> Mapper => mapperBuilder.Build();

			public JpkTable Sprzedaz => (JpkTable)this["SprzedazWiersz"];

			private sealed class Configurator : DocumentMapperCore<JpkV7M, JPK, SprzedazDocument>
			{
				public Configurator(SprzedazDocument document) : base(document) { }
			}
		}

		private static JpkV7M ModelWithSale(string nip = "5260250274")
		{
			var model = new JpkV7M();
			model.WierszeSprzedazy.Add(new JpkV7MSprzedazWiersz
			{
				Lp = 1,
				NrKontrahenta = nip,
				DowodSprzedazy = "FV/1/2024",
				DataWystawienia = new DateTime(2024, 3, 5),
				OznaczenieDowoduSprzedazy = new OznaczenieDowoduSprzedazy { Kod = "WEW" },
				K_19 = 1000.00m,
				K_20 = null
			});
			return model;
		}

		private static XDocument Read(Stream stream)
		{
			using (stream)
				return XDocument.Load(stream);
		}

		[Fact]
		public void SaleRowOfTheModel_IsExportedAsTheSchemasSprzedazWiersz()
		{
			var document = new SprzedazDocument();
			document.LoadModel(ModelWithSale());

			var xml = Read(document.Export());

			Assert.Equal(Tns + "JPK", xml.Root.Name);
			var row = xml.Root.Element(Tns + "Ewidencja").Element(Tns + "SprzedazWiersz");
			Assert.Equal("1", row.Element(Tns + "LpSprzedazy").Value);
			Assert.Equal("5260250274", row.Element(Tns + "NrKontrahenta").Value);
			Assert.Equal("FV/1/2024", row.Element(Tns + "DowodSprzedazy").Value);
			Assert.Equal("2024-03-05", row.Element(Tns + "DataWystawienia").Value);
			Assert.Equal("WEW", row.Element(Tns + "TypDokumentu").Value);
			Assert.Equal(1000.00m, decimal.Parse(row.Element(Tns + "K_19").Value, System.Globalization.CultureInfo.InvariantCulture));
			// An empty optional cell leaves its element out rather than writing a zero.
			Assert.Null(row.Element(Tns + "K_20"));
		}

		[Fact]
		public void SavedJson_RestoresRowsWithTheirTypes_AndExportsTheSameXml()
		{
			var document = new SprzedazDocument();
			document.LoadModel(ModelWithSale());

			var restored = JpkJsonConvert.Deserialize<SprzedazDocument>(document.ToJson());

			var cell = restored.Sprzedaz.Rows.Single()["K_19"];
			Assert.IsType<decimal>(cell.Value);
			Assert.Equal(1000.00m, cell.Value);
			Assert.Equal(new DateTime(2024, 3, 5), restored.Sprzedaz.Rows[0]["DataWystawienia"].Value);
			Assert.Equal(Read(document.Export()).ToString(), Read(restored.Export()).ToString());
		}

		[Fact]
		public void ImportedXml_FillsOneTableRowPerSchemaRow()
		{
			var source = new SprzedazDocument();
			var model = ModelWithSale();
			model.WierszeSprzedazy.Add(new JpkV7MSprzedazWiersz { Lp = 2, NrKontrahenta = "BRAK", DowodSprzedazy = "FV/2/2024", DataWystawienia = new DateTime(2024, 3, 6), OznaczenieDowoduSprzedazy = new OznaczenieDowoduSprzedazy { Kod = "FP" }, K_19 = 50m, K_20 = 11.5m });
			source.LoadModel(model);

			var imported = new SprzedazDocument();
			imported.Import(source.Export());

			Assert.Equal(2, imported.Sprzedaz.Rows.Count);
			Assert.Equal(2, imported.Sprzedaz["LpSprzedazy[1]"].Value);
			Assert.Equal(11.5m, imported.Sprzedaz["K_20[1]"].Value);
			Assert.Null(imported.Sprzedaz["K_20[0]"].Value);
			Assert.Equal("FP", imported.Sprzedaz["TypDokumentu[1]"].Value);
		}

		[Fact]
		public void SalesTaxControl_LeavesOutInvoicesToReceipts_AndCountsInternalDocuments()
		{
			var model = new JpkV7M();
			model.WierszeSprzedazy.Add(new JpkV7MSprzedazWiersz { OznaczenieDowoduSprzedazy = new OznaczenieDowoduSprzedazy { Kod = "WEW" }, K_20 = 23m });
			model.WierszeSprzedazy.Add(new JpkV7MSprzedazWiersz { OznaczenieDowoduSprzedazy = new OznaczenieDowoduSprzedazy { Kod = "FP" }, K_20 = 46m });
			Assert.Equal(23m, model.PodatekNalezny);

			var model2 = new V7M2.JpkV7M2();
			model2.WierszeSprzedazy.Add(new V7M2.JpkV7M2SprzedazWiersz { OznaczenieDowoduSprzedazy = new V7M2.OznaczenieDowoduSprzedazy { Kod = "WEW" }, K_20 = 23m });
			model2.WierszeSprzedazy.Add(new V7M2.JpkV7M2SprzedazWiersz { OznaczenieDowoduSprzedazy = new V7M2.OznaczenieDowoduSprzedazy { Kod = "FP" }, K_20 = 46m });
			Assert.Equal(23m, model2.PodatekNalezny);
		}

		[Fact]
		public void RequiredCellLeftEmpty_IsReportedWithItsCaptionAndRow()
		{
			var document = new SprzedazDocument();
			document.LoadModel(ModelWithSale(nip: null));
			document.LoadDisplayNames(new Dictionary<string, string> { { "NrKontrahenta", "NIP kontrahenta" }, { "SprzedazWiersz", "Sprzedaż" } });

			var messages = document.GetAllFieldErrorMessages();

			var message = Assert.Single(messages);
			Assert.Contains("NIP kontrahenta", message);
			Assert.Contains("Sprzedaż", message);
			Assert.Contains("(wiersz 1)", message);
			Assert.False(document.Validate().IsValid);

			document.Sprzedaz.Rows[0]["NrKontrahenta"].Value = "5260250274";
			Assert.True(document.Validate().IsValid);
		}

		[Fact]
		public void UnknownValueOfAnEnumeration_FailsTheExportNamingTheValue()
		{
			var document = new SprzedazDocument();
			document.LoadModel(ModelWithSale());
			document.Sprzedaz.Rows[0]["TypDokumentu"].Value = "XX";

			var error = Assert.ThrowsAny<Exception>(() => document.Export());
			Assert.Contains("XX", error.ToString());
		}

		[Fact]
		public void InvoiceLineVatRate_ShowsAsItsNumberOrCode_AndReadsBack()
		{
			var fa1 = new Fa1.DocumentModel.Converters.P12ValueConverter();
			Assert.Equal("23", fa1.ConvertToDisplayValue(Fa1.Schema.JPKFakturaWierszP_12.Item23));
			Assert.Equal(Fa1.Schema.JPKFakturaWierszP_12.Item8, fa1.ConvertFromDisplayValue("8"));
			Assert.Equal(Fa1.Schema.JPKFakturaWierszP_12.zw, fa1.ConvertFromDisplayValue("ZW"));
			Assert.Equal(Fa1.Schema.JPKFakturaWierszP_12.Item0, fa1.ConvertFromDisplayValue(fa1.ConvertToDisplayValue(Fa1.Schema.JPKFakturaWierszP_12.Item0)));

			var fa2 = new Fa2.DocumentModel.Converters.P12ValueConverter();
			Assert.Equal("23", fa2.ConvertToDisplayValue(fa2.ConvertFromDisplayValue("23")));
			Assert.Equal("np.", fa2.ConvertToDisplayValue(Fa2.Schema.JPKFakturaWierszP_12.np));

			var fa3 = new Fa3.DocumentModel.Converters.P12ValueConverter();
			Assert.Equal("5", fa3.ConvertToDisplayValue(fa3.ConvertFromDisplayValue("5")));
			Assert.Throws<FormatException>(() => fa3.ConvertFromDisplayValue("17"));
		}
	}
}
