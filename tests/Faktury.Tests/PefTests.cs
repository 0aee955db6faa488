using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using Xunit;
using F = Dalbeno.Pef.Faktura_2_1;
using K = Dalbeno.Pef.FakturaKorekta_2_7;

namespace Faktury.Tests
{
	public class PefTests
	{
		static readonly XNamespace Cac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2";
		static readonly XNamespace Cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";

		static string Serialize( object o )
		{
			var writer = new StringWriter();
			new XmlSerializer( o.GetType() ).Serialize( writer, o );
			return writer.ToString();
		}

		static T Deserialize<T>( string xml ) => (T)new XmlSerializer( typeof( T ) ).Deserialize( new StringReader( xml ) );

		static F.PartyType Party( string nip, string nazwa ) => new F.PartyType
		{
			EndpointID = new F.EndpointIDType { schemeID = "9945", Value = nip },
			PartyName = new List<F.PartyNameType> { new F.PartyNameType { Name = new F.NameType1 { Value = nazwa } } },
			PartyTaxScheme = new List<F.PartyTaxSchemeType> { new F.PartyTaxSchemeType { CompanyID = new F.CompanyIDType { Value = "PL" + nip }, TaxScheme = new F.TaxSchemeType { ID = new F.IDType { Value = "VAT" } } } },
		};

		[Fact]
		public void InvoiceWithPartiesAndLineSerialisesToUblAndReadsBack()
		{
			// Built as InvoiceTypeExtensions fills it for PEFMapper.ToInvoiceType.
			var faktura = new F.InvoiceType
			{
				ID = new F.IDType { Value = "FV/1/2024" },
				IssueDate = new F.IssueDateType { Value = new DateTime( 2024, 5, 1 ) },
				DocumentCurrencyCode = new F.DocumentCurrencyCodeType { Value = "PLN" },
				AccountingSupplierParty = new F.SupplierPartyType { Party = Party( "1234563218", "Sprzedawca sp. z o.o." ) },
				AccountingCustomerParty = new F.CustomerPartyType { Party = Party( "5260250274", "Nabywca SA" ) },
				InvoiceLine = new List<F.InvoiceLineType>
				{
					new F.InvoiceLineType
					{
						ID = new F.IDType { Value = "1" },
						InvoicedQuantity = new F.InvoicedQuantityType { Value = 2m, unitCode = "szt." },
						LineExtensionAmount = new F.LineExtensionAmountType { Value = 100.50m, currencyID = "PLN" },
						Item = new F.ItemType { Name = new F.NameType1 { Value = "Towar" }, ClassifiedTaxCategory = new List<F.TaxCategoryType> { new F.TaxCategoryType { ID = new F.IDType { Value = "E" }, Percent = new F.PercentType1 { Value = 23m } } } },
						Price = new F.PriceType { PriceAmount = new F.PriceAmountType { Value = 50.25m, currencyID = "PLN" } },
					}
				},
			};

			var xml = Serialize( faktura );

			var root = XDocument.Parse( xml ).Root;
			Assert.Equal( XName.Get( "Invoice", "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2" ), root.Name );
			Assert.Equal( "FV/1/2024", (string)root.Element( Cbc + "ID" ) );
			Assert.Equal( "2024-05-01", (string)root.Element( Cbc + "IssueDate" ) );
			Assert.Equal( "Sprzedawca sp. z o.o.", (string)root.Element( Cac + "AccountingSupplierParty" ).Element( Cac + "Party" ).Element( Cac + "PartyName" ).Element( Cbc + "Name" ) );
			Assert.Equal( "Nabywca SA", (string)root.Element( Cac + "AccountingCustomerParty" ).Element( Cac + "Party" ).Element( Cac + "PartyName" ).Element( Cbc + "Name" ) );
			var kwota = root.Element( Cac + "InvoiceLine" ).Element( Cbc + "LineExtensionAmount" );
			Assert.Equal( "100.50", (string)kwota );
			Assert.Equal( "PLN", (string)kwota.Attribute( "currencyID" ) );

			var odczytana = Deserialize<F.InvoiceType>( xml );
			Assert.Equal( "PL5260250274", odczytana.AccountingCustomerParty.Party.PartyTaxScheme[0].CompanyID.Value );
			Assert.Equal( "9945", odczytana.AccountingSupplierParty.Party.EndpointID.schemeID );
			Assert.Equal( 100.50m, odczytana.InvoiceLine.Single().LineExtensionAmount.Value );
			Assert.Equal( 23m, odczytana.InvoiceLine[0].Item.ClassifiedTaxCategory[0].Percent.Value );
			Assert.Equal( new DateTime( 2024, 5, 1 ), odczytana.IssueDate.Value );
		}

		[Fact]
		public void CreditNoteCarriesTheOriginalInvoiceInItsExtension()
		{
			// As CreditNoteTypeExtensions.Oryginal stores the original invoice and reads it back.
			var oryginal = new K.OriginalInvoiceData
			{
				TaxTotal = new List<K.TaxTotal> { new K.TaxTotal { TaxAmount = new K.TaxAmountType { Value = 23m, currencyID = "EUR" } } },
				InvoiceLine = new List<K.InvoiceLine> { new K.InvoiceLine { ID = new K.IDType { Value = "1" }, LineExtensionAmount = new K.LineExtensionAmountType { Value = 100m }, Item = new K.Item { Name = new K.NameType1 { Value = "Towar" } } } },
			};
			var content = new XmlDocument();
			content.LoadXml( Serialize( oryginal ) );
			var korekta = new K.CreditNoteType
			{
				UBLExtensions = new List<K.UBLExtensionType> { new K.UBLExtensionType { Name = new K.NameType1 { Value = "OriginalInvoiceData" }, ExtensionContent = content.DocumentElement } },
				ID = new K.IDType { Value = "KOR/1" },
				BillingReference = new List<K.BillingReferenceType> { new K.BillingReferenceType { InvoiceDocumentReference = new K.DocumentReferenceType { ID = new K.IDType { Value = "FV/1/2024" }, IssueDate = new K.IssueDateType { Value = new DateTime( 2024, 5, 1 ) } } } },
				CreditNoteLine = new List<K.CreditNoteLineType> { new K.CreditNoteLineType { CreditedQuantity = new K.CreditedQuantityType { Value = 1m } } },
			};

			var xml = Serialize( korekta );

			var root = XDocument.Parse( xml ).Root;
			Assert.Equal( XName.Get( "CreditNote", "urn:oasis:names:specification:ubl:schema:xsd:CreditNote-2" ), root.Name );
			XNamespace ext = "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2";
			var tresc = root.Element( ext + "UBLExtensions" ).Element( ext + "UBLExtension" ).Element( ext + "ExtensionContent" );
			Assert.Equal( XName.Get( "OriginalInvoiceData", "urn:pl:extended:CommonAggregateComponents-2" ), tresc.Elements().Single().Name );

			var odczytana = Deserialize<K.CreditNoteType>( xml );
			Assert.Equal( "FV/1/2024", odczytana.BillingReference[0].InvoiceDocumentReference.ID.Value );
			Assert.Equal( 1m, odczytana.CreditNoteLine[0].CreditedQuantity.Value );
			var rozszerzenie = odczytana.UBLExtensions.Single( e => e.Name?.Value == "OriginalInvoiceData" );
			var odczytanyOryginal = Deserialize<K.OriginalInvoiceData>( rozszerzenie.ExtensionContent.OuterXml );
			Assert.Equal( "EUR", odczytanyOryginal.TaxTotal[0].TaxAmount.currencyID );
			Assert.Equal( "Towar", odczytanyOryginal.InvoiceLine.Single().Item.Name.Value );
		}
	}
}
