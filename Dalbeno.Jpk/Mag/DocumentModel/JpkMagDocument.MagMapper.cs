/*
 * Builds the mapper that pairs the in-memory warehouse model with the generated schema classes for
 * issue notes (WZ). It creates a MagMapper from the caller's filler, formatter and two validation
 * providers, registers one pairing per property for note rows and note headers, and hands the
 * mapper back.
 */
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Model.Mag;
using Dalbeno.Jpk.Common.Serialization.Deserialization;
using Dalbeno.Jpk.Mag.Schema;
using Dalbeno.Jpk.Common.Formatting.Set;
using Dalbeno.Jpk.Common.Formatting.ToString.Mag;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Mapping.Objects;
using Dalbeno.Jpk.Common.Model.Mag.Guardians.Model;
using Dalbeno.Jpk.Common.Model.Validation;
using Dalbeno.Jpk.Common.Serialization.Serialization;
using Dalbeno.Jpk.Common.Serialization.TypePropertyProvider;
using Dalbeno.Jpk.Common.Validation;

namespace Dalbeno.Jpk.Mag.DocumentModel {
    public partial class JpkMagDocument : JpkDocument<JpkMag, JPK> {

        public override IModelMapper<JpkMag, JPK> GetModelSchemaMapper(IFiller<JpkMag> filler,
            IFormatter setCorrector,
            IValidationProvider<JpkMag> validationProvider, IValidationProvider<JPK> schemaValidationProvider) {
            var mapper = new MagMapper(filler, setCorrector, validationProvider, schemaValidationProvider);
            // In each pairing the first expression names a path in the JpkMag model and the second
            // the matching path in the JPK schema; here the model's flat WZWiersze collection
            // feeds the rows nested under the schema's WZ.WZWiersz.
            mapper.ConfigureMapping(o => o.ForEach(k => k.WZWiersze).Property(l => l.NazwaTowaruWZ),
                o => o.ForEach(k => k.WZ.WZWiersz).Property(l => l.NazwaTowaruWZ));
            mapper.ConfigureMapping(o => o.ForEach(k => k.WZWiersze).Property(l => l.IloscWydanaWZ),
                o => o.ForEach(k => k.WZ.WZWiersz).Property(l => l.IloscWydanaWZ));
            mapper.ConfigureMapping(o => o.ForEach(k => k.WZWiersze).Property(l => l.JednostkaMiaryWZ),
                o => o.ForEach(k => k.WZ.WZWiersz).Property(l => l.JednostkaMiaryWZ));
            mapper.ConfigureMapping(o => o.ForEach(k => k.WZWiersze).Property(l => l.CenaJednWZ),
                o => o.ForEach(k => k.WZ.WZWiersz).Property(l => l.CenaJednWZ));
            mapper.ConfigureMapping(o => o.ForEach(k => k.WZWiersze).Property(l => l.WartoscPozycjiWZ),
                o => o.ForEach(k => k.WZ.WZWiersz).Property(l => l.WartoscPozycjiWZ));
            // DalbenoID is the internal note identifier and has no element in the schema, so it is
            // marked ignored rather than paired; it never reaches the XML file.
            mapper.ConfigureMapping(o => o.ForEach(k => k.WZ).Property(l => l.DalbenoID),
                o => o.Ignored());
            // Header fields come from the model's WZ collection but land in a separate schema
            // collection, WZ.WZWartosc, not in the row collection.
            mapper.ConfigureMapping(o => o.ForEach(k => k.WZ).Property(l => l.NumerWZ),
                o => o.ForEach(k => k.WZ.WZWartosc).Property(l => l.NumerWZ));
            mapper.ConfigureMapping(o => o.ForEach(k => k.WZ).Property(l => l.DataWZ),
                o => o.ForEach(k => k.WZ.WZWartosc).Property(l => l.DataWZ));

            // The mapper is returned with only these WZ pairings registered.
            return mapper;
        }
    }
}
