/*
 * Registers six boolean flag columns, GTU_11, GTU_12, GTU_13, SW, EE and TP, for sales rows, each
 * with a resource-key display name and a default of false. Each column has two mappers. One binds
 * the flag on every item of WierszeSprzedazy directly. The other binds it on every item of
 * Ewidencja.SprzedazWiersz through MyBooleanToSbyteConverter.
 */
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Converters;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Configuration;
using Dalbeno.Jpk.Properties;
using m = Dalbeno.Jpk.V7K.Model;
using s = Dalbeno.Jpk.V7K.Schema;

namespace Dalbeno.Jpk.V7K.DocumentModel
{
    sealed partial class JpkV7KDocumentConfigurator : DocumentConfigurator<
        m.JpkV7K,
        s.JPK,
        JpkV7KDocument>
    {
        /// <summary>
        /// Every registration uses the same chain: add the column, set its display key, set its
        /// default, then give its two mappers. A new flag column should follow the same pattern.
        /// </summary>
        protected override void ConfigureColumns()
        {

            // Only the second mapper names a converter, so the WierszeSprzedazy side holds the
            // flag with the column's own type. Rows with no value set start as false.
            Columns.Add(c => c.GTU_11)
                .DisplayNameResourceKey("GTU_11")
                .DefaultValue(false)
                .ConfigureMappers(
                    m => m.ForEach(_ => _.WierszeSprzedazy).Property(_ => _.GTU_11),
                    m => m.ForEach(_ => _.Ewidencja.SprzedazWiersz).Property(_ => _.GTU_11).ConvertUsing<MyBooleanToSbyteConverter>())
                ;

            Columns.Add(c => c.GTU_12)
                .DisplayNameResourceKey("GTU_12")
                .DefaultValue(false)
                .ConfigureMappers(
                    m => m.ForEach(_ => _.WierszeSprzedazy).Property(_ => _.GTU_12),
                    m => m.ForEach(_ => _.Ewidencja.SprzedazWiersz).Property(_ => _.GTU_12).ConvertUsing<MyBooleanToSbyteConverter>())
                ;

            Columns.Add(c => c.GTU_13)
                .DisplayNameResourceKey("GTU_13")
                .DefaultValue(false)
                .ConfigureMappers(
                    m => m.ForEach(_ => _.WierszeSprzedazy).Property(_ => _.GTU_13),
                    m => m.ForEach(_ => _.Ewidencja.SprzedazWiersz).Property(_ => _.GTU_13).ConvertUsing<MyBooleanToSbyteConverter>())
                ;

            // SW, EE and TP follow the GTU pattern, with display keys equal to their property
            // names.
            Columns.Add(c => c.SW)
                .DisplayNameResourceKey("SW")
                .DefaultValue(false)
                .ConfigureMappers(
                    m => m.ForEach(_ => _.WierszeSprzedazy).Property(_ => _.SW),
                    m => m.ForEach(_ => _.Ewidencja.SprzedazWiersz).Property(_ => _.SW).ConvertUsing<MyBooleanToSbyteConverter>())
                ;

            Columns.Add(c => c.EE)
                .DisplayNameResourceKey("EE")
                .DefaultValue(false)
                .ConfigureMappers(
                    m => m.ForEach(_ => _.WierszeSprzedazy).Property(_ => _.EE),
                    m => m.ForEach(_ => _.Ewidencja.SprzedazWiersz).Property(_ => _.EE).ConvertUsing<MyBooleanToSbyteConverter>())
                ;

            // Both mappers of a column must select the same property, or the flag would link
            // different fields of the two collections.
            Columns.Add(c => c.TP)
                .DisplayNameResourceKey("TP")
                .DefaultValue(false)
                .ConfigureMappers(
                    m => m.ForEach(_ => _.WierszeSprzedazy).Property(_ => _.TP),
                    m => m.ForEach(_ => _.Ewidencja.SprzedazWiersz).Property(_ => _.TP).ConvertUsing<MyBooleanToSbyteConverter>())
                ;
        }
    }
}
