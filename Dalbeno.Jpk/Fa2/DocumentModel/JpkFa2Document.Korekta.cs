/*
 * Configures how each model invoice's fields map onto the schema's Faktura elements. The invoice
 * kind is mapped as an enum, and correction and advance-payment details are drawn from nested
 * description objects. Several schema fields are registered as ignored.
 */
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Mapping.Extensions;
using Dalbeno.Jpk.Common.Model.Fa;
using Dalbeno.Jpk.Fa2.Schema;

namespace Dalbeno.Jpk.Fa2.DocumentModel
{
    public partial class JpkFa2Document : JpkDocument<JpkFaktury, JPK>
    {
        /// <summary>
        /// Each registration pairs a path over the model's Faktury collection with a path over the
        /// schema's Faktura collection.
        /// </summary>
        protected override void ConfigureModelToSchemaMapping()
        {
            ModelToSchemaMapper.Ignore(
                s => s.ForEach(j => j.Faktura).Property(f => f.P_23));

            // PropertyAsEnum treats the schema's RodzajFaktury as an enum rather than a plain
            // property.
            ModelToSchemaMapper.Map(
                m => m.ForEach(j => j.Faktury).Property(f => f.RodzajFaktury),
                s => s.ForEach(j => j.Faktura).PropertyAsEnum(f => f.RodzajFaktury));

            // These three correction fields all read from the nested OpisKorekty object.
            ModelToSchemaMapper.Map(
                m => m.ForEach(j => j.Faktury).Property(f => f.OpisKorekty.PrzyczynaKorekty),
                s => s.ForEach(j => j.Faktura).Property(f => f.PrzyczynaKorekty));

            ModelToSchemaMapper.Map(
                m => m.ForEach(j => j.Faktury).Property(f => f.OpisKorekty.NrFakturyKorygowanej),
                s => s.ForEach(j => j.Faktura).Property(f => f.NrFaKorygowanej));

            ModelToSchemaMapper.Map(
                m => m.ForEach(j => j.Faktury).Property(f => f.OpisKorekty.OkresFakturyKorygowanej),
                s => s.ForEach(j => j.Faktura).Property(f => f.OkresFaKorygowanej));

            // ZALPodatek takes its VAT value from the nested OpisZaliczki object.
            ModelToSchemaMapper.Map(
                m => m.ForEach(j => j.Faktury).Property(f => f.OpisZaliczki.Vat),
                s => s.ForEach(j => j.Faktura).Property(f => f.ZALPodatek));

            // Like P_23, the fields P_106E_2, P_106E_3 and P_106E_3A are registered as ignored and
            // have no model source.
            ModelToSchemaMapper.Ignore(
                s => s.ForEach(j => j.Faktura).Property(f => f.P_106E_2));

            ModelToSchemaMapper.Ignore(
                s => s.ForEach(j => j.Faktura).Property(f => f.P_106E_3));

            ModelToSchemaMapper.Ignore(
                s => s.ForEach(j => j.Faktura).Property(f => f.P_106E_3A));
        }
    }
}
