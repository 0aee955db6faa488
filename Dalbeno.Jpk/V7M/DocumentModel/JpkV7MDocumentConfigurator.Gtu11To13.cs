/*
 * Registers six flag columns for the sales rows of a JPK V7M document, each set up in the same
 * way. Every column takes its name from the SPRZEDAZWIERSZ constants and has a default of false.
 * Its mapping has two sides. The model side walks each entry of WierszeSprzedazy and reads one
 * bool property. The schema side walks Ewidencja.SprzedazWiersz and reaches the property of the
 * same name through BooleanToSByteConverter.
 */
using System.Linq.Expressions;
using Dalbeno.IO.Xml;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.DocumentModel.Configurators.Documents;
using Dalbeno.Jpk.Common.DocumentModel.Configurators.Interfaces;
using Dalbeno.Jpk.Common.DocumentModel.Parts;
using Dalbeno.Jpk.Common.Header;
using Dalbeno.Jpk.V7M.Header;
using Dalbeno.Jpk.V7M.Model;
using Dalbeno.Jpk.V7M.Schema;

namespace Dalbeno.Jpk.V7M.DocumentModel
{
    internal sealed partial class JpkV7MDocumentConfigurator : JpkDocumentConfigurator<JpkV7M, JPK, JpkV7MDocument>
    {
        /// <summary>
        /// Each Configure.Column call adds one column definition through a builder lambda. To add
        /// another flag, copy one block and change the constant and both property selectors
        /// together.
        /// </summary>
        protected override void ConfigureJpkDocument()
        {
            Configure.Column(column =>
            {
                column.Name(Constants.SPRZEDAZWIERSZ.SPRZEDAZWIERSZ__GTU_11);
                // The default is the bool false rather than a number, because the column's value
                // is the model's bool property. Conversion happens only on the schema side.
                column.DefaultValue(false);
                // ForEach on both selectors maps the property row by row rather than once per
                // document. The model and schema selectors must name the same flag, or rows would
                // be filled from a different property.
                column.Map(
                    model => model.ForEach(x => x.WierszeSprzedazy).Property(x => x.GTU_11),
                    schema => schema.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.GTU_11).ConvertUsing<BooleanToSByteConverter>());
            });

            Configure.Column(column =>
            {
                column.Name(Constants.SPRZEDAZWIERSZ.SPRZEDAZWIERSZ__GTU_12);
                column.DefaultValue(false);
                column.Map(
                    model => model.ForEach(x => x.WierszeSprzedazy).Property(x => x.GTU_12),
                    schema => schema.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.GTU_12).ConvertUsing<BooleanToSByteConverter>());
            });

            Configure.Column(column =>
            {
                column.Name(Constants.SPRZEDAZWIERSZ.SPRZEDAZWIERSZ__GTU_13);
                column.DefaultValue(false);
                column.Map(
                    model => model.ForEach(x => x.WierszeSprzedazy).Property(x => x.GTU_13),
                    schema => schema.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.GTU_13).ConvertUsing<BooleanToSByteConverter>());
            });

            // Follows the same pattern as the GTU columns above, here for the SW flag.
            Configure.Column(column =>
            {
                column.Name(Constants.SPRZEDAZWIERSZ.SPRZEDAZWIERSZ__SW);
                column.DefaultValue(false);
                column.Map(
                    model => model.ForEach(x => x.WierszeSprzedazy).Property(x => x.SW),
                    schema => schema.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.SW).ConvertUsing<BooleanToSByteConverter>());
            });

            Configure.Column(column =>
            {
                column.Name(Constants.SPRZEDAZWIERSZ.SPRZEDAZWIERSZ__EE);
                column.DefaultValue(false);
                column.Map(
                    model => model.ForEach(x => x.WierszeSprzedazy).Property(x => x.EE),
                    schema => schema.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.EE).ConvertUsing<BooleanToSByteConverter>());
            });

            // This is the last of the six flag columns, built the same way for the TP flag.
            Configure.Column(column =>
            {
                column.Name(Constants.SPRZEDAZWIERSZ.SPRZEDAZWIERSZ__TP);
                column.DefaultValue(false);
                column.Map(
                    model => model.ForEach(x => x.WierszeSprzedazy).Property(x => x.TP),
                    schema => schema.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(x => x.TP).ConvertUsing<BooleanToSByteConverter>());
            });
        }
    }
}
