/*
 * Registers property mappings between the JpkFaktury model and the JPK schema type by overriding
 * the JpkDocument hook methods. Each hook adds entries to either the SchemaMapping or the
 * ModelMapping builder through their fluent ForEach, Property, ConvertUsing and Ignored calls, and
 * keeps no state of its own.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Mapping.Configuration;
using Dalbeno.Jpk.Common.Mapping.Converters;
using Dalbeno.Jpk.Common.Model.Fa;
using Dalbeno.Jpk.Common.Utils;
using Dalbeno.Jpk.Common.Validation;
using Dalbeno.Jpk.Fa.Schema;

namespace Dalbeno.Jpk.Fa.DocumentModel
{
    public partial class JpkFaDocument : JpkDocument<JpkFaktury, JPK>
    {
        protected override void createSchemaMappings()
        {
            // ForEach scopes the following Property call to each element of Faktura, so ZALPodatek
            // is mapped per entry rather than once on the root.
            SchemaMapping.ForEach(x => x.Faktura)
                .Property(x => x.ZALPodatek);
        }

        protected override void createModelMappings()
        {
            ModelMapping.ForEach(x => x.Faktury)
                .Property(x => x.OpisZaliczki.Zaplata);
        }

        protected override void prepareSchemaMappings()
        {
            SchemaMapping.ForEach(x => x.Faktura)
                .Property(x => x.ZALZaplata);
        }

        protected override void prepareModelMappings()
        {
            // Faktury.Count is mapped once at root level, not per element.
            ModelMapping.Property(x => x.Faktury.Count);
        }

        protected override void postProcessingSchemaMapping()
        {
            // The converter applies only to this chain; WartoscFaktur below has none.
            SchemaMapping.Property(x => x.FakturaCtrl.LiczbaFaktur)
                .ConvertUsing<StringToInt32Converter>();

            SchemaMapping.Property(x => x.FakturaCtrl.WartoscFaktur);
        }

        protected override void prepareConstantSchemaMappings()
        {
            // The model side registers the same five Stawka properties, so a rate added here needs
            // a matching entry in prepareConstantModelMappings.
            SchemaMapping.Property(x => x.StawkiPodatku.Stawka1);

            SchemaMapping.Property(x => x.StawkiPodatku.Stawka2);

            SchemaMapping.Property(x => x.StawkiPodatku.Stawka3);

            SchemaMapping.Property(x => x.StawkiPodatku.Stawka4);

            SchemaMapping.Property(x => x.StawkiPodatku.Stawka5);
        }

        protected override void prepareConstantModelMappings()
        {
            ModelMapping.Property(x => x.StawkiPodatku.Stawka1);

            ModelMapping.Property(x => x.StawkiPodatku.Stawka2);

            ModelMapping.Property(x => x.StawkiPodatku.Stawka3);

            ModelMapping.Property(x => x.StawkiPodatku.Stawka4);

            ModelMapping.Property(x => x.StawkiPodatku.Stawka5);
        }

        protected override void prepareModelMappingsForUnused()
        {
            SchemaMapping.Ignored();
        }

        protected override void createSchemaMappings2()
        {
            // Each row property starts its own ForEach over FakturaWiersz instead of sharing one
            // chain.
            SchemaMapping.ForEach(x=>x.FakturaWiersz)
                .Property(x => x.typ);

            SchemaMapping.ForEach(x => x.FakturaWiersz)
                .Property(x => x.P_2B);

            SchemaMapping.ForEach(x => x.FakturaWiersz)
                .Property(x => x.P_7);
        }
    }
}
