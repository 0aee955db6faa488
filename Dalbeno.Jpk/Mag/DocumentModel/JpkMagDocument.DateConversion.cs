/*
 * Sets up two-way mapping between the JpkMag model and the JPK schema type. The constructor builds
 * a model-to-schema mapper and a schema-to-model mapper and gives each a converter for the
 * header's creation timestamp. It then declares property pairings between model collections and
 * totals and their schema elements.
 */
using System;
using System.Globalization;
using System.Linq;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Model.Mag;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Mapping.Converters;
using Dalbeno.Jpk.Mag.Schema;

namespace Dalbeno.Jpk.Mag.DocumentModel
{
    public partial class JpkMagDocument : JpkDocument<JpkMag, JPK>
    {
        public JpkMagDocument()
        {
            ModelToSchemaMapper = ConfigureModelToSchemaMapper(new ModelToSchemaMapper<JpkMag, JPK>());
            SchemaToModelMapper = ConfigureSchemaToModelMapper(new SchemaToModelMapper<JPK, JpkMag>());
            ConfigureMappings();
        }

        private IModelToSchemaMapper<JpkMag, JPK> ConfigureModelToSchemaMapper(IModelToSchemaMapper<JpkMag, JPK> mapper)
        {
            // Rebuilding the DateTime from its parts to the second drops any fraction of a second.
            // The invariant-culture format then writes a value such as 14:07:09.873 on 5 March
            // 2021 as 2021-03-05T14:07:09, with no offset suffix, whatever the current culture.
            mapper.FirstLevelElements().Key(x => x.Naglowek.DataWytworzeniaJPK)
                .ConvertUsing<DateTimeToXmlDateTime>((dateTime, config)
                    => new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, dateTime.Minute, dateTime.Second).ToString(
                            "yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture));

            return mapper;
        }

        private ISchemaToModelMapper<JPK, JpkMag> ConfigureSchemaToModelMapper(ISchemaToModelMapper<JPK, JpkMag> mapper)
        {
            // Reading uses the XmlDateTimeToDate converter for the same header key, so both
            // directions handle the timestamp explicitly.
            mapper.FirstLevelElements().Key(x => x.Naglowek.DataWytworzeniaJPK)
                .ConvertUsing<XmlDateTimeToDate>();

            return mapper;
        }

        private void ConfigureMappings()
        {
            // Each MM entry in the model is paired with an item of MM.MMWartosc in the schema.
            Map(model => model.ForEach(x => x.MM).Property(x => x.SkadMM),
                schema => schema.ForEach(x => x.MM.MMWartosc).Property(x => x.SkadMM));

            Map(model => model.ForEach(x => x.MM).Property(x => x.DokadMM),
                schema => schema.ForEach(x => x.MM.MMWartosc).Property(x => x.DokadMM));

            // The model's count of RW entries is paired with the schema's LiczbaRW control field
            // through StringToInt32Converter.
            Map(model => model.Property(x => x.RW.Count),
                schema => schema.Property(x => x.RW.RWCtrl.LiczbaRW).ConvertUsing<StringToInt32Converter>());

            Map(model => model.Property(x => x.TotalRWAmount),
                schema => schema.Property(x => x.RW.RWCtrl.SumaRW));

            // DalbenoID is internal and has no schema counterpart, so it is never written to the
            // XML.
            Map(model => model.ForEach(x => x.RWWiersze).Property(x => x.DalbenoID),
                schema => schema.Ignored());

            // The row mappings pair each entry of RWWiersze with an element of RW.RWWiersz, one
            // property at a time.
            Map(model => model.ForEach(x => x.RWWiersze).Property(x => x.Numer2RW),
                schema => schema.ForEach(x => x.RW.RWWiersz).Property(x => x.Numer2RW));

            Map(model => model.ForEach(x => x.RWWiersze).Property(x => x.KodTowaruRW),
                schema => schema.ForEach(x => x.RW.RWWiersz).Property(x => x.KodTowaruRW));

            Map(model => model.ForEach(x => x.RWWiersze).Property(x => x.NazwaTowaruRW),
                schema => schema.ForEach(x => x.RW.RWWiersz).Property(x => x.NazwaTowaruRW));

            Map(model => model.ForEach(x => x.RWWiersze).Property(x => x.IloscWydanaRW),
                schema => schema.ForEach(x => x.RW.RWWiersz).Property(x => x.IloscWydanaRW));
        }
    }
}
