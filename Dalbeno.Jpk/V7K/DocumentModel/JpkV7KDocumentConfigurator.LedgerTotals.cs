/*
 * Defines the V7K document's extra items: a header section whose two fields link model values to
 * the schema's sales control block, and a group holding the purchase-rows table and a purchase
 * summary section. Each Map call takes two lambdas, the first binding the JpkV7K model side and
 * the second the JPK schema side. Table columns reach one property per row through ForEach over
 * each side's row collection.
 */
using System;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.V7K.Model;
using Dalbeno.Jpk.V7K.Schema;

namespace Dalbeno.Jpk.V7K.DocumentModel
{
	internal sealed partial class JpkV7KDocumentConfigurator : SystemConfigurator<JpkV7K, JPK, JpkV7KDocument>
	{
		/// <summary>
		/// Overrides the base configurator hook; every item here is declared through the Section,
		/// Group, Field, Table and column builders.
		/// </summary>
		protected override void ConfigureAdditionalItems()
		{
			Section( "Nagłówek", o =>
				{
					o.Field( "Number rows in sales ledger", typeof( int ), f =>
					{
						f.Description( "Liczba wierszy ewidencji sprzedaży" );

						// The model side reads the size of the sales row collection rather than a
						// stored number, so the field follows the rows; JpkConverter handles the
						// schema's LiczbaWierszySprzedazy.
						f.Map(
							m => m.Property( x => x.WierszeSprzedazy.Count ),
							s => s.Property( x => x.Ewidencja.SprzedazCtrl.LiczbaWierszySprzedazy ).ConvertUsing<JpkConverter>() );
					} );

					o.Field( "Total VAT due on purchases or to be compensated in the next periods", typeof( decimal ),
						f => {
							f.Description( "Podatek należny" );

							// Unlike the row count above, this mapping names no converter on
							// either side.
							f.Map(
								m => m.Property( x => x.PodatekNalezny ),
								s => s.Property( x => x.Ewidencja.SprzedazCtrl.PodatekNalezny ) );
					} );
				});

			Group( "Wiersze ewidencji", "Wiersze sprzedaży", o =>
				{
					o.Table( "Wiersze zakupu", "Wiersze ewidencji zakupu", t =>
					{
						t.ConfigureColumn( "Internal ID", typeof( string ), c =>
						{
							// Hidden, and its schema side is ignored, so DalbenoID is carried only
							// by the model rows and has no JPK counterpart.
							c.Visible( false );

							c.Map( m =>
							{
								m.ForEach<JpkV7KZakupWiersz>( x => x.WierszeZakupu ).Property( x => x.DalbenoID );
							},
							s =>
							{
								s.Ignored();
							} );
						} );

						t.ConfigureColumn( "Number", typeof( int ), c =>
						{
							c.Description( "Lp" );

							// Lp cannot be edited; the schema's LpZakupu goes through
							// JpkConverter, as the header row count does.
							c.ReadOnly( true );

							c.Map( m =>
							{
								m.ForEach<JpkV7KZakupWiersz>( x => x.WierszeZakupu ).Property( x => x.Lp );
							},
							s =>
							{
								s.ForEach<JPKEwidencjaZakupWiersz>( x => x.Ewidencja.ZakupWiersz ).Property( x => x.LpZakupu ).ConvertUsing<JpkConverter>();
							} );
						} );

						t.ConfigureColumn( "Country code of TIN", typeof( string ), c =>
						{
							c.Description( "Kod kraju nadania TIN" );

							// Optional, so a purchase row may leave the TIN country code empty.
							c.Required( false );

							c.Map( m =>
							{
								m.ForEach<JpkV7KZakupWiersz>( x => x.WierszeZakupu ).Property( x => x.KodKrajuNadaniaTIN );
							},
							s =>
							{
								s.ForEach<JPKEwidencjaZakupWiersz>( x => x.Ewidencja.ZakupWiersz ).Property( x => x.KodKrajuNadaniaTIN );
							} );
						} );

						t.ConfigureColumn( "Column 4", typeof( string ), c =>
						{
							c.Description( "Kolumna 4" );

							c.Required( true );

							// One method group serves both sides; C# picks the model-side and
							// schema-side overloads by the delegate type each parameter expects.
							c.Map( MapPurchaseColumn4, MapPurchaseColumn4 );
						} );

						// Columns 5 to 19 move their configuration into dedicated methods; only
						// the name and value type are set here.
						t.ConfigureColumn( "Column 5", typeof( string ), ConfigurePurchaseColumn5 );
						t.ConfigureColumn( "Column 6", typeof( string ), ConfigurePurchaseColumn6 );
						t.ConfigureColumn( "Column 7", typeof( DateTime ), ConfigurePurchaseColumn7 );
						t.ConfigureColumn( "Column 8", typeof( DateTime ), ConfigurePurchaseColumn8 );
						t.ConfigureColumn( "Column 9", typeof( string ), ConfigurePurchaseColumn9 );
						t.ConfigureColumn( "Column 10", typeof( bool ), ConfigurePurchaseColumn10 );
						t.ConfigureColumn( "Column 11", typeof( bool ), ConfigurePurchaseColumn11 );
						t.ConfigureColumn( "Column 12", typeof( decimal ), ConfigurePurchaseColumn12 );
						t.ConfigureColumn( "Column 13", typeof( decimal ), ConfigurePurchaseColumn13 );
						t.ConfigureColumn( "Column 14", typeof( decimal ), ConfigurePurchaseColumn14 );
						t.ConfigureColumn( "Column 15", typeof( decimal ), ConfigurePurchaseColumn15 );
						t.ConfigureColumn( "Column 16", typeof( decimal ), ConfigurePurchaseColumn16 );
						t.ConfigureColumn( "Column 17", typeof( decimal ), ConfigurePurchaseColumn17 );
						t.ConfigureColumn( "Column 18", typeof( decimal ), ConfigurePurchaseColumn18 );
						t.ConfigureColumn( "Column 19", typeof( decimal ), ConfigurePurchaseColumn19 );
					} );

					// The summary section follows the table inside the same group and is
					// configured by ConfigurePurchaseControlSection.
					o.Section( "Podsumowanie", "Podsumowanie zakupów", ConfigurePurchaseControlSection );
				} );
		}
	}
}
