/*
 * Registers which properties of the JpkMag model and of the JPK schema object take part in mapping
 * for this document type. Model paths and schema paths are set up in two separate overrides that
 * follow the same pattern, with collections handled element by element.
 */
namespace Dalbeno.Jpk.Mag.DocumentModel
{
    using Dalbeno.Jpk.Common.Model.Mag;
    using Dalbeno.Jpk.Mag.Schema;
    using Common.DocumentModel;
    using Common.Mapping.Configuration.Model;
    using Common.Mapping.Configuration.Schema;
    using Common.Mapping.Converters;
    using System;
    using System.Linq;

    public partial class JpkMagDocument : JpkDocument<JpkMag, JPK>
    {
        /// <summary>
        /// Registers model properties: the WZ count and total, then fields on each element of
        /// WZWiersze and RW, since ForEach applies Property to every item of the collection.
        /// </summary>
        protected override void BuildModelMapping(IConfigureModelMapper<JpkMag> mapping)
        {
            mapping.Property(m => m.WZ.Count);
            mapping.Property(m => m.TotalWZAmount);
            mapping.ForEach(m => m.WZWiersze).Property(e => e.DalbenoID);
            mapping.ForEach(m => m.WZWiersze).Property(e => e.Numer2WZ);
            mapping.ForEach(m => m.WZWiersze).Property(e => e.KodTowaruWZ);
            mapping.ForEach(m => m.WZWiersze).Property(e => e.NazwaTowaruWZ);
            mapping.ForEach(m => m.RW).Property(e => e.DokadRW);
            mapping.ForEach(m => m.RW).Property(e => e.DataWydaniaRW);
            mapping.ForEach(m => m.RW).Property(e => e.SkadRW);
        }

        /// <summary>
        /// Registers the schema-side paths, following the same WZ, per-line and RW grouping as the
        /// model mapping.
        /// </summary>
        protected override void BuildSchemaMapping(IConfigureSchemaMapper<JPK> mapping)
        {
            // LiczbaWZ is passed through StringToInt32Converter, so this count is converted
            // between string and Int32 rather than mapped directly.
            mapping.Property(m => m.WZ.WZCtrl.LiczbaWZ).ConvertUsing<StringToInt32Converter>();
            mapping.Property(m => m.WZ.WZCtrl.SumaWZ);
            mapping.Ignored();
            // Each WZWiersz element in the schema contributes Numer2WZ and KodTowaruWZ.
            mapping.ForEach(m => m.WZ.WZWiersz).Property(e => e.Numer2WZ);
            mapping.ForEach(m => m.WZ.WZWiersz).Property(e => e.KodTowaruWZ);
            mapping.ForEach(m => m.RW.RWWartosc).Property(e => e.DokadRW);
            mapping.ForEach(m => m.RW.RWWartosc).Property(e => e.DataWydaniaRW);
            mapping.ForEach(m => m.RW.RWWartosc).Property(e => e.SkadRW);
        }
    }
}
