using DokumentyPEF;
using DokumentyPEF.Extensions;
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

		[Fact]
		public void Recipient_location_reads_the_city_and_takes_no_address()
		{
			var faktura = new F.InvoiceType();
			faktura.OdbiorcaLokalizacja( "5250000000", "Odbiorca", "Długa 5\u00A0\r\n00-001\u00A0Gdańsk, \u00A0PL" );
			Assert.Equal( "Gdańsk", faktura.Delivery[0].DeliveryLocation.Address.CityName.Value );

			faktura.OdbiorcaLokalizacja( "5250000000", "Odbiorca", null );
			Assert.Null( faktura.Delivery[0].DeliveryLocation.Address.CityName );
		}

		[Fact]
		public void Square_and_cubic_metres_keep_their_unit()
		{
			var pozycja = new F.InvoiceLineType();
			pozycja.Ilosc( 2m, "m²" );
			Assert.Equal( "m²", pozycja.InvoicedQuantity.unitCode );
			pozycja.Ilosc( 2m, "m³" );
			Assert.Equal( "m³", pozycja.InvoicedQuantity.unitCode );
		}

		[Fact]
		public void Nip_goes_to_the_endpoint_under_the_polish_vat_scheme()
		{
			var sprzedawca = new F.PartyType();
			sprzedawca.Nip( "1234563218" );
			Assert.Equal( "9945", sprzedawca.EndpointID.schemeID );

			var nabywca = new Dalbeno.Pef.FakturaKorekta_2_7.PartyType();
			nabywca.Nip( "1234563218" );
			Assert.Equal( "9945", nabywca.EndpointID.schemeID );
		}
	}
}
