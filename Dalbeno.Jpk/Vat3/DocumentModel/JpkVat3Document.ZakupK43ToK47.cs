/*
 * Declares which purchase-row properties of the JPK_VAT document take part in mapping. The model
 * mapper and the schema mapper each register the same eight fields, one per Configure call, and
 * Build then produces the mapper. Both lists run in the same order. The receipt-date field is
 * named DataWplywuDowoduZakupu on the model and DataWplywu on the schema.
 */
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Extensions;
using Dalbeno.Jpk.Common.Mapping.Configuration;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Model.Vat;
using Dalbeno.Jpk.Vat3.Extensions;
using Dalbeno.Jpk.Vat3.Schema;

namespace Dalbeno.Jpk.Vat3.DocumentModel
{
    public partial class JpkVat3Document : JpkDocument<JpkVat, JPK>
    {
        /// <summary>
        /// Create JPK_VAT model mapper.
        /// </summary>
        /// <returns>Model mapper.</returns>
        protected override IConfigureModelMapper<JpkVat> DefineModelMapper()
        {
            // Each Configure selects one property on every item of the Zakup collection. Build is
            // called last, once all eight properties are registered, and its result is returned. A
            // new purchase column added here should get a matching line in DefineSchemaMapper.
            return For<JpkVat>()
                .Configure(o => o.ForEach(s => s.Zakup).Property(m => m.DowodZakupu))
                .Configure(o => o.ForEach(s => s.Zakup).Property(m => m.DataZakupu))
                .Configure(o => o.ForEach(s => s.Zakup).Property(m => m.DataWplywuDowoduZakupu))
                .Configure(o => o.ForEach(s => s.Zakup).Property(m => m.K_43))
                .Configure(o => o.ForEach(s => s.Zakup).Property(m => m.K_44))
                .Configure(o => o.ForEach(s => s.Zakup).Property(m => m.K_45))
                .Configure(o => o.ForEach(s => s.Zakup).Property(m => m.K_46))
                .Configure(o => o.ForEach(s => s.Zakup).Property(m => m.K_47))
                .Build();
        }

        /// <summary>
        /// Create JPK_VAT to Schema mapper.
        /// </summary>
        /// <returns>Schema mapper.</returns>
        protected override IConfigureSchemaMapper<JPK> DefineSchemaMapper()
        {
            // Mirrors the model mapper over the schema's ZakupWiersz rows: the document number,
            // the two dates and K_43 to K_47, in the same order.
            return For<JPK>()
                .Configure(o => o.ForEach(s => s.ZakupWiersz).Property(m => m.DowodZakupu))
                .Configure(o => o.ForEach(s => s.ZakupWiersz).Property(m => m.DataZakupu))
                .Configure(o => o.ForEach(s => s.ZakupWiersz).Property(m => m.DataWplywu))
                .Configure(o => o.ForEach(s => s.ZakupWiersz).Property(m => m.K_43))
                .Configure(o => o.ForEach(s => s.ZakupWiersz).Property(m => m.K_44))
                .Configure(o => o.ForEach(s => s.ZakupWiersz).Property(m => m.K_45))
                .Configure(o => o.ForEach(s => s.ZakupWiersz).Property(m => m.K_46))
                .Configure(o => o.ForEach(s => s.ZakupWiersz).Property(m => m.K_47))
                .Build();
        }
    }
}
