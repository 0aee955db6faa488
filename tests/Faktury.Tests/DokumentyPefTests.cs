using DokumentyPEF;
using Xunit;
using F = Dalbeno.Pef.Faktura_2_1;

namespace Faktury.Tests
{
	/// <summary>
	/// Part 009 DokumentyPEF: the serializer the PEF editor (011 FNowyDokumentPEF) writes an invoice with.
	/// </summary>
	public class DokumentyPefTests
	{
		[Fact]
		public void Invoice_is_written_as_utf8_with_its_prefixes_and_reads_back()
		{
			var serializer = new PEFXmlSerializer();

			string xml = serializer.Serialize( new F.InvoiceType { ID = new F.IDType { Value = "FV/1/2026" } } );

			Assert.StartsWith( "<?xml version=\"1.0\" encoding=\"utf-8\"?>", xml );
			Assert.Contains( "xmlns:tns=\"http://crd.gov.pl/wzor/2025/06/25/13775/\"", xml );
			Assert.Equal( "FV/1/2026", serializer.Deserialize<F.InvoiceType>( xml ).ID.Value );
		}
	}
}
