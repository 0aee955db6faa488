/*
 * Declares the column layout of a grid-style document and, for a few columns, how each column
 * binds to both sides of the mapping: the Faktury items of the model and the Faktura items of the
 * schema. Configure passes one callback to DefineMapping. That callback declares the columns one
 * after another, each with a header name, a value type and a configuration callback. Only ID,
 * KodWaluty and P_1 declare mappings. The other columns set at most CanBeEmpty or a fixed value
 * list, or nothing at all.
 */
using System.Collections.Generic;
using System.Linq;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Mapping.Extensions;
using Dalbeno.Jpk.Fa4.Model;
using Dalbeno.Jpk.Fa4.Schema;

namespace Dalbeno.Jpk.Fa4.DocumentModel {
	internal sealed partial class JpkFa4DocumentConfigurator : JpkDocumentConfigurator<JpkFa4, JPK, JpkFa4Document> {

		/// <summary>
		/// The whole column set is built inside the single callback given to DefineMapping, so
		/// adding a column means adding another Column call within it.
		/// </summary>
		protected override void Configure() { DefineMapping( mapping => {
			// ID is hidden and read-only. It maps DalbenoID on each model Faktura, while the
			// schema side is marked Ignored, so the value has no schema counterpart.
			mapping.Column( "ID", typeof(string), col => {
				col.IsVisible( false );
				col.IsEditable( false );
				col.IsMappedTo( m => m
					.ForEach<Faktura>( e => e.Faktury )
						.Property( e => e.DalbenoID ), s => s.Ignored() );
			} );
			// The allowed values are the names of every TKodWaluty member, turned into strings by
			// ToString. The model holds a string, and the schema side goes through PropertyAsEnum,
			// so a value has to match a member name to fit both sides.
			mapping.Column( "KodWaluty", typeof(string), col => {
				col.HasDescription( "" );
				col.IsRequired( true );
				col.UseFixedValues( System.Enum.GetValues( typeof(TKodWaluty) ).Cast<TKodWaluty>().Select<TKodWaluty, object>( v => v.ToString() ).ToList() );
				col.IsMappedTo( m => m
					.ForEach<Faktura>( e => e.Faktury )
						.Property( e => e.KodWaluty ), s => s
					.ForEach<JPKFaktura>( e => e.Faktura )
						.PropertyAsEnum( e => e.KodWaluty ) );
			} );
			// The DateTime value is mapped with Property on both sides, with no enum conversion as
			// in KodWaluty.
			mapping.Column( "P_1", typeof(System.DateTime), col => {
				col.HasDescription( "" );
				col.IsMappedTo( m => m
					.ForEach<Faktura>( e => e.Faktury )
						.Property( e => e.P_1 ), s => s
					.ForEach<JPKFaktura>( e => e.Faktura )
						.Property( e => e.P_1 ) );
			} );
			// From here on most callbacks are empty, so those columns set nothing beyond their
			// name and type.
			mapping.Column( "P_2A", typeof(string), col => {
			} );
			mapping.Column( "P_3A", typeof(string), col => {
			} );
			mapping.Column( "P_3B", typeof(string), col => {
			} );
			mapping.Column( "P_3C", typeof(string), col => {
			} );
			mapping.Column( "P_3D", typeof(string), col => {
			} );
			mapping.Column( "P_4A", typeof(string), col => {
			} );
			mapping.Column( "P_4B", typeof(string), col => {
			} );
			mapping.Column( "P_5A", typeof(string), col => {
			} );
			mapping.Column( "P_5B", typeof(string), col => {
			} );
			// P_6 is the only column among the leading string and date columns that allows empty
			// values.
			mapping.Column( "P_6", typeof(System.DateTime), col => {
				col.CanBeEmpty = true;
			} );
			// In the decimal groups, P_13_1, P_14_1, the W columns, P_13_7 and P_15 leave
			// CanBeEmpty unset. The remaining P_13 and P_14 columns set it to true.
			mapping.Column( "P_13_1", typeof(decimal), col => {
			} );
			mapping.Column( "P_14_1", typeof(decimal), col => {
			} );
			mapping.Column( "P_14_1W", typeof(decimal), col => {
			} );
			mapping.Column( "P_13_2", typeof(decimal), col => {
				col.CanBeEmpty = true;
			} );
			mapping.Column( "P_14_2", typeof(decimal), col => {
				col.CanBeEmpty = true;
			} );
			mapping.Column( "P_14_2W", typeof(decimal), col => {
			} );
			mapping.Column( "P_13_3", typeof(decimal), col => {
				col.CanBeEmpty = true;
			} );
			mapping.Column( "P_14_3", typeof(decimal), col => {
				col.CanBeEmpty = true;
			} );
			mapping.Column( "P_14_3W", typeof(decimal), col => {
			} );
			mapping.Column( "P_13_4", typeof(decimal), col => {
				col.CanBeEmpty = true;
			} );
			mapping.Column( "P_14_4", typeof(decimal), col => {
				col.CanBeEmpty = true;
			} );
			mapping.Column( "P_14_4W", typeof(decimal), col => {
			} );
			mapping.Column( "P_13_5", typeof(decimal), col => {
				col.CanBeEmpty = true;
			} );
			mapping.Column( "P_14_5", typeof(decimal), col => {
				col.CanBeEmpty = true;
			} );
			mapping.Column( "P_13_6", typeof(decimal), col => {
				col.CanBeEmpty = true;
			} );
			mapping.Column( "P_13_7", typeof(decimal), col => {
			} );
			mapping.Column( "P_15", typeof(decimal), col => {
			} );
			// The booleans P_16 to P_18A leave CanBeEmpty unset, while P_19, P_20, P_21, P_22,
			// P_23 and P_106E_2 set it.
			mapping.Column( "P_16", typeof(bool), col => {
			} );
			mapping.Column( "P_17", typeof(bool), col => {
			} );
			mapping.Column( "P_18", typeof(bool), col => {
			} );
			mapping.Column( "P_18A", typeof(bool), col => {
			} );
			mapping.Column( "P_19", typeof(bool), col => {
				col.CanBeEmpty = true;
			} );
			mapping.Column( "P_19A", typeof(string), col => {
				col.CanBeEmpty = true;
			} );
			mapping.Column( "P_19B", typeof(string), col => {
				col.CanBeEmpty = true;
			} );
			mapping.Column( "P_19C", typeof(string), col => {
				col.CanBeEmpty = true;
			} );
			mapping.Column( "P_20", typeof(bool), col => {
				col.CanBeEmpty = true;
			} );
			mapping.Column( "P_20A", typeof(string), col => {
			} );
			mapping.Column( "P_20B", typeof(string), col => {
			} );
			mapping.Column( "P_21", typeof(bool), col => {
				col.CanBeEmpty = true;
			} );
			mapping.Column( "P_21A", typeof(string), col => {
			} );
			mapping.Column( "P_21B", typeof(string), col => {
			} );
			mapping.Column( "P_21C", typeof(string), col => {
			} );
			mapping.Column( "P_22", typeof(bool), col => {
				col.CanBeEmpty = true;
			} );
			mapping.Column( "P_22A", typeof(System.DateTime), col => {
			} );
			mapping.Column( "P_22B", typeof(string), col => {
			} );
			mapping.Column( "P_22C", typeof(string), col => {
			} );
			mapping.Column( "P_23", typeof(bool), col => {
				col.CanBeEmpty = true;
			} );
			mapping.Column( "P_106E_2", typeof(bool), col => {
				col.CanBeEmpty = true;
			} );
			mapping.Column( "P_106E_3", typeof(bool), col => {
			} );
			mapping.Column( "P_106E_3A", typeof(string), col => {
			} );
			mapping.Column( "RodzajFaktury", typeof(string), col => {
				// Only the values "VAT" and "KOREKTA" are offered, so any other invoice kind entered in
				// this column falls outside the allowed values.
				col.UseFixedValues( new List<object> { "VAT", "KOREKTA" } );
			} );
			// These string columns for correction details carry no settings, including no link to
			// RodzajFaktury.
			mapping.Column( "PrzyczynaKorekty", typeof(string), col => {
			} );
			mapping.Column( "NrFaKorygowanej", typeof(string), col => {
			} );
			mapping.Column( "OkresFaKorygowanej", typeof(string), col => {
			} );
			mapping.Column( "NrFaKorygowany", typeof(string), col => {
			} );
	} ); }

	}
}
