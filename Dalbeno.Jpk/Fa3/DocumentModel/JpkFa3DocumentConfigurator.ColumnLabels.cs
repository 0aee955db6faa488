/*
 * Implements the partial hook ConfigureColumnLabelsOverride by registering seven columns through
 * AddColumn. Each of the first six columns pairs a caption with two paths: a model path read for
 * each element of Faktury, and a schema path read for each element of Faktura. This links one
 * model property to its schema field. The last column hands both mappings and its validation to
 * separate methods of this configurator.
 */
using System;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Fa3.Model;
using Dalbeno.Jpk.Fa3.Schema;

namespace Dalbeno.Jpk.Fa3.DocumentModel
{
    using Document = JpkFa3Document;

    internal sealed partial class JpkFa3DocumentConfigurator
    {
        /// <summary>
        /// As a partial method, this body runs only where the declaring part calls
        /// ConfigureColumnLabelsOverride; without this implementation those calls would compile
        /// away.
        /// </summary>
        partial void ConfigureColumnLabelsOverride()
        {
            this.AddColumn(c =>
            {
                c.WithCaption("P_1");
                c.MapTo(
                    m => m.ForEach(x => x.Faktury).Property(x => x.DataWystawienia),
                    s => s.ForEach(x => x.Faktura).Property(x => x.P_1));
            });

            this.AddColumn(c =>
            {
                c.WithCaption("P_2A");
                c.MapTo(
                    m => m.ForEach(x => x.Faktury).Property(x => x.NrFaktury),
                    s => s.ForEach(x => x.Faktura).Property(x => x.P_2A));
            });

            this.AddColumn(c =>
            {
                c.WithCaption("P_3A");
                c.MapTo(
                    m => m.ForEach(x => x.Faktury).Property(x => x.Nabywca.Nazwa),
                    s => s.ForEach(x => x.Faktura).Property(x => x.P_3A));
            });
            this.AddColumn(c =>
            {
                c.WithCaption("P_3B");
                c.MapTo(
                    m => m.ForEach(x => x.Faktury).Property(x => x.Nabywca.Adres),
                    s => s.ForEach(x => x.Faktura).Property(x => x.P_3B));
            });

            // P_3C and P_3D map the Sprzedawca fields but are marked hidden, unlike the Nabywca
            // columns above.
            this.AddColumn(c =>
            {
                c.WithCaption("P_3C");
                c.IsColumnHidden(true);
                c.MapTo(
                    m => m.ForEach(x => x.Faktury).Property(x => x.Sprzedawca.Nazwa),
                    s => s.ForEach(x => x.Faktura).Property(x => x.P_3C));
            });
            this.AddColumn(c =>
            {
                c.WithCaption("P_3D");
                c.IsColumnHidden(true);
                c.MapTo(
                    m => m.ForEach(x => x.Faktury).Property(x => x.Sprzedawca.Adres),
                    s => s.ForEach(x => x.Faktura).Property(x => x.P_3D));
            });

            // Unlike the inline lambdas above, the mappings are passed as method delegates typed
            // to the model root JpkFa3 and the schema root JPK. Validation receives a context
            // typed with the model, schema and document types.
            this.AddColumn(c =>
            {
                c.WithCaption("Next column");
                c.MapTo(
                    new Action<IConfigureModelMapper<JpkFa3>>(this.MapFollowingColumnModel),
                    new Action<IConfigureSchemaMapper<JPK>>(this.MapFollowingColumnSchema));
                c.WithValidation(
                    new Action<JpkTableFieldValidationContext<JpkFa3, JPK, Document>>(this.ValidateFollowingColumn));
            });
        }
    }
}
