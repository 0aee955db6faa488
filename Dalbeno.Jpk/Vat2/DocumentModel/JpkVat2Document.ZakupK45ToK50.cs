/*
 * Maps each purchase entry of the JpkVat model into the JPK schema's purchase rows, copying the
 * K_45 to K_50 values field by field. It uses a fluent builder in which each FromModel source is
 * paired with the ToModel target that follows it.
 */
using System;
using Dalbeno.Jpk.Common.Mapping.Configuration;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Model.Vat;
using Dalbeno.Jpk.Vat2.Schema;

namespace Dalbeno.Jpk.Vat2.DocumentModel
{
    public partial class JpkVat2Document : Common.DocumentModel.JpkDocument<JpkVat, JPK>
    {
        /// <summary>
        /// Overrides the base document's mapping hook and returns the configured builder itself,
        /// not a built store.
        /// </summary>
        protected override MappingStoreBuilder<JpkVat, JPK> GenerateMapping()
        {
            // Each pair walks Zakup on the model side and ZakupWiersz on the schema side, so
            // Zakup's K_47, for example, lands in ZakupWiersz's K_47. The UseConstant pair writes
            // one fixed value into every row's typ field instead of reading a model property.
            var mapBuilder = new MappingStoreBuilder<JpkVat, JPK>()
                .FromModel(m => m.ForEach(vat => vat.Zakup).Property(k => k.K_45))
                .ToModel(s => s.ForEach(vat => vat.ZakupWiersz).Property(k => k.K_45))
                .FromModel(m => m.ForEach(vat => vat.Zakup).Property(k => k.K_46))
                .ToModel(s => s.ForEach(vat => vat.ZakupWiersz).Property(k => k.K_46))
                .FromModel(m => m.ForEach(vat => vat.Zakup).Property(k => k.K_47))
                .ToModel(s => s.ForEach(vat => vat.ZakupWiersz).Property(k => k.K_47))
                .FromModel(m => m.ForEach(vat => vat.Zakup).Property(k => k.K_48))
                .ToModel(s => s.ForEach(vat => vat.ZakupWiersz).Property(k => k.K_48))
                .FromModel(m => m.ForEach(vat => vat.Zakup).Property(k => k.K_49))
                .ToModel(s => s.ForEach(vat => vat.ZakupWiersz).Property(k => k.K_49))
                .FromModel(m => m.ForEach(vat => vat.Zakup).Property(k => k.K_50))
                .ToModel(s => s.ForEach(vat => vat.ZakupWiersz).Property(k => k.K_50))
                .FromModel(m => m.ForEach(vat => vat.Zakup)
                    .UseConstant("")
                ).ToModel(s => s.ForEach(vat => vat.ZakupWiersz)
                    .Property(k => k.typ)
                ).FromModel(m => m.Property(vat => vat.Zakup.Count));

            // The builder is returned with the constant step and the Zakup.Count source last in
            // its chain.
            return mapBuilder;
        }
    }
}
