/*
 * Defines column configurations for the purchase rows of a JpkV7K2 document, each pairing a
 * property of the model with the same-named property of the JPK schema. Every method takes a
 * ColumnConfigurator, sets its header and Required flag, and then calls Map with two callbacks.
 * The first callback walks from JpkV7K2 into each WierszeZakupu item, and the second walks from
 * JPK into each Ewidencja.ZakupWiersz item. The methods touch only the configurator passed in.
 */
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.V7K2.Model;
using Dalbeno.Jpk.V7K2.Schema;

namespace Dalbeno.Jpk.V7K2.DocumentModel
{
	internal sealed partial class JpkV7K2DocumentConfigurator : DocumentConfigurator<JpkV7K2, JPK, JpkV7K2Document>
	{
        /// <summary>
        /// Maps NrDostawcy and passes true to Required. DataWplywu and RodzajZakupu are the two
        /// columns here that pass false.
        /// </summary>
        private static void ConfigureDostawca( ColumnConfigurator<JpkV7K2, JPK, JpkV7K2Document> kolumna )
        {
            kolumna.Header( "" );
            kolumna.Required( true );
            // Both callbacks select the same property name, so the model side and the schema side
            // stay aligned row by row.
            kolumna.Map( ( IConfigureModelMapper<JpkV7K2> model ) =>
                {
                    // ForEach moves the mapping context from the document root to each element of
                    // WierszeZakupu, so the Property call below is relative to one
                    // JpkV7K2ZakupWiersz.
                    IConfigureListModelMapper<JpkV7K2, JpkV7K2ZakupWiersz> column = model.ForEach<JpkV7K2ZakupWiersz>( m => m.WierszeZakupu );
                    column.Property( w => w.NrDostawcy );
                }, ( IConfigureSchemaMapper<JPK> schema ) =>
                {
                    // The schema path goes two levels deep, through Ewidencja to its ZakupWiersz
                    // collection of JPKEwidencjaZakupWiersz items.
                    var column = schema.ForEach<JPKEwidencjaZakupWiersz>( s => s.Ewidencja.ZakupWiersz );
                    column.Property( w => w.NrDostawcy );
                } );
        }

        /// <summary>
        /// Same shape as ConfigureDostawca, but maps NazwaDostawcy on both sides.
        /// </summary>
        private static void ConfigureDostawca2( ColumnConfigurator<JpkV7K2, JPK, JpkV7K2Document> kolumna )
        {
            kolumna.Header( "" );
            kolumna.Required( true );
            kolumna.Map( ( IConfigureModelMapper<JpkV7K2> model ) =>
                {
                    IConfigureListModelMapper<JpkV7K2, JpkV7K2ZakupWiersz> column = model.ForEach<JpkV7K2ZakupWiersz>( m => m.WierszeZakupu );
                    column.Property( w => w.NazwaDostawcy );
                }, ( IConfigureSchemaMapper<JPK> schema ) =>
                {
                    var column = schema.ForEach<JPKEwidencjaZakupWiersz>( s => s.Ewidencja.ZakupWiersz );
                    column.Property( w => w.NazwaDostawcy );
                } );
        }

        private static void ConfigureDowod( ColumnConfigurator<JpkV7K2, JPK, JpkV7K2Document> kolumna )
        {
            kolumna.Header( "" );
            kolumna.Required( true );
            kolumna.Map( ( IConfigureModelMapper<JpkV7K2> model ) =>
                {
                    IConfigureListModelMapper<JpkV7K2, JpkV7K2ZakupWiersz> column = model.ForEach<JpkV7K2ZakupWiersz>( m => m.WierszeZakupu );
                    column.Property( w => w.DowodZakupu );
                }, ( IConfigureSchemaMapper<JPK> schema ) =>
                {
                    var column = schema.ForEach<JPKEwidencjaZakupWiersz>( s => s.Ewidencja.ZakupWiersz );
                    column.Property( w => w.DowodZakupu );
                } );
        }

        private static void ConfigureDataZakupu( ColumnConfigurator<JpkV7K2, JPK, JpkV7K2Document> kolumna )
        {
            kolumna.Header( "" );
            kolumna.Required( true );
            kolumna.Map( ( IConfigureModelMapper<JpkV7K2> model ) =>
                {
                    IConfigureListModelMapper<JpkV7K2, JpkV7K2ZakupWiersz> column = model.ForEach<JpkV7K2ZakupWiersz>( m => m.WierszeZakupu );
                    column.Property( w => w.DataZakupu );
                }, ( IConfigureSchemaMapper<JPK> schema ) =>
                {
                    var column = schema.ForEach<JPKEwidencjaZakupWiersz>( s => s.Ewidencja.ZakupWiersz );
                    column.Property( w => w.DataZakupu );
                } );
        }

        /// <summary>
        /// Same pattern as ConfigureDataZakupu, but it passes false to Required.
        /// </summary>
        private static void ConfigureDataWplywu( ColumnConfigurator<JpkV7K2, JPK, JpkV7K2Document> kolumna )
        {
            kolumna.Header( "" );
            kolumna.Required( false );
            kolumna.Map( ( IConfigureModelMapper<JpkV7K2> model ) =>
                {
                    IConfigureListModelMapper<JpkV7K2, JpkV7K2ZakupWiersz> column = model.ForEach<JpkV7K2ZakupWiersz>( m => m.WierszeZakupu );
                    column.Property( w => w.DataWplywu );
                }, ( IConfigureSchemaMapper<JPK> schema ) =>
                {
                    var column = schema.ForEach<JPKEwidencjaZakupWiersz>( s => s.Ewidencja.ZakupWiersz );
                    column.Property( w => w.DataWplywu );
                } );
        }

        /// <summary>
        /// The only column here that constrains its values: it passes true to Restricted and
        /// supplies the list from OznaczenieDowoduZakupu.Kody.
        /// </summary>
        private static void ConfigureRodzajZakupu( ColumnConfigurator<JpkV7K2, JPK, JpkV7K2Document> kolumna )
        {
            kolumna.Header( "" );
            kolumna.Required( false );
            kolumna.Restricted( true );
            kolumna.Values( OznaczenieDowoduZakupu.Kody );
            kolumna.Map( ( IConfigureModelMapper<JpkV7K2> model ) =>
                {
                    IConfigureListModelMapper<JpkV7K2, JpkV7K2ZakupWiersz> column = model.ForEach<JpkV7K2ZakupWiersz>( m => m.WierszeZakupu );
                    // The model side reads Kod nested under OznaczenieDowoduZakupu rather than a
                    // direct row property. The schema side is passed as the MapRodzajZakupuSchema
                    // method group instead of an inline lambda.
                    column.Property( w => w.OznaczenieDowoduZakupu.Kod );
                }, MapRodzajZakupuSchema );
        }
    }
}
