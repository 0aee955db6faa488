/*
 * Configures five optional boolean columns of the sales section, each linking a per-row flag in
 * the model's WierszeSprzedazy collection to the same-named flag in the schema's
 * Ewidencja.SprzedazWiersz rows. Every configure method follows the same three steps: name the
 * column, mark it as not requiring a value, then register a model mapping and a schema mapping
 * through MapBoolean. Only the schema side names a converter, ConverterBoolean. A new flag is
 * added by repeating this pattern with matching names on both sides.
 */
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.V7M.Model;

namespace Dalbeno.Jpk.V7M.DocumentModel
{
	internal sealed partial class JpkV7MDocumentConfigurator : DocumentConfigurator<JpkV7M, Schema.JPK, JpkV7MDocument>
	{
		#region Sprzedaż

		#region TT_WNT

		/// <summary>
		/// Both mappers go through ForEach over row collections, so the flag is mapped for each
		/// sales row rather than once per document.
		/// </summary>
		private void ConfigureTtWntColumn ( ColumnConfigurator<JpkV7M, Schema.JPK, JpkV7MDocument> column )
		{
			column.Named( "TT_WNT" );

			column.RequireValue= false;

			column.MapBoolean( modelMapper =>
			{
				modelMapper.ForEach( value => value.WierszeSprzedazy ).Property( value => value.TT_WNT );
			}, schemaMapper =>
			{
				// The model row collection and the schema row collection are paired through this
				// one column, so both paths must point at sales rows.
				schemaMapper.ForEach( schema => schema.Ewidencja.SprzedazWiersz ).Property( schema => schema.TT_WNT ).ConvertUsing<ConverterBoolean>();
			} );
		}

		#endregion
		#region TT_D

		private void ConfigureTtDColumn ( ColumnConfigurator<JpkV7M, Schema.JPK, JpkV7MDocument> column )
		{
			column.Named( "TT_D" );

			column.RequireValue= false;

			column.MapBoolean( modelMapper =>
			{
				modelMapper.ForEach( value => value.WierszeSprzedazy ).Property( value => value.TT_D );
			}, schemaMapper =>
			{
				schemaMapper.ForEach( schema => schema.Ewidencja.SprzedazWiersz ).Property( schema => schema.TT_D ).ConvertUsing<ConverterBoolean>();
			} );
		}

		#endregion
		#region MR_T

		private void ConfigureMrTColumn ( ColumnConfigurator<JpkV7M, Schema.JPK, JpkV7MDocument> column )
		{
			column.Named( "MR_T" );

			column.RequireValue= false;

			column.MapBoolean( modelMapper =>
			{
				modelMapper.ForEach( value => value.WierszeSprzedazy ).Property( value => value.MR_T );
			}, schemaMapper =>
			{
				schemaMapper.ForEach( schema => schema.Ewidencja.SprzedazWiersz ).Property( schema => schema.MR_T ).ConvertUsing<ConverterBoolean>();
			} );
		}

		#endregion
		#region MR_UZ

		private void ConfigureMrUzColumn ( ColumnConfigurator<JpkV7M, Schema.JPK, JpkV7MDocument> column )
		{
			column.Named( "MR_UZ" );

			column.RequireValue= false;

			column.MapBoolean( modelMapper =>
			{
				modelMapper.ForEach( value => value.WierszeSprzedazy ).Property( value => value.MR_UZ );
			}, schemaMapper =>
			{
				schemaMapper.ForEach( schema => schema.Ewidencja.SprzedazWiersz ).Property( schema => schema.MR_UZ ).ConvertUsing<ConverterBoolean>();
			} );
		}

		#endregion
		#region I_42

		/// <summary>
		/// This follows the same pattern as the other flags, so when editing it, keep the column
		/// name, the model property and the schema property identical.
		/// </summary>
		private void ConfigureI42Column ( ColumnConfigurator<JpkV7M, Schema.JPK, JpkV7MDocument> column )
		{
			column.Named( "I_42" );

			column.RequireValue= false;

			column.MapBoolean( modelMapper =>
			{
				modelMapper.ForEach( value => value.WierszeSprzedazy ).Property( value => value.I_42 );
			}, schemaMapper =>
			{
				schemaMapper.ForEach( schema => schema.Ewidencja.SprzedazWiersz ).Property( schema => schema.I_42 ).ConvertUsing<ConverterBoolean>();
			} );
		}

		#endregion

		#endregion
	}
}
