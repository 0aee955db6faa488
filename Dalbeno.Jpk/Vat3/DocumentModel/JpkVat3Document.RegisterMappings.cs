/*
 * Declares the mappings between the common JpkVat model and the JPK schema root for the JPK_VAT 3
 * format. The constructor runs RegisterMappings, which pairs each model-side selector (m) with a
 * schema-side target (s), sometimes through a converter. Header fields, the subject's details and
 * per-row sales fields are covered, and one model field is marked ignored.
 */
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Mapping.Converters;
using Dalbeno.Jpk.Common.Mapping.Extensions;
using Dalbeno.Jpk.Common.Model.Vat;
using Dalbeno.Jpk.Vat3.Schema;

namespace Dalbeno.Jpk.Vat3.DocumentModel
{
    /// <summary>
    /// JPK_VAT 3 Document Model.
    /// </summary>
    public partial class JpkVat3Document : JpkDocument<JpkVat, JPK>
    {
        public JpkVat3Document()
        {
            // Registering here means the mappings are in place as soon as an instance exists.
            this.RegisterMappings();
        }

        private void RegisterMappings()
        {
            // Model and schema types differ for this field, so the named converter bridges them.
            this.Map(m => m.Property(x => x.Naglowek.WariantFormularza),
                s => s.Property(x => x.Naglowek.WariantFormularza)
                    .ConvertUsing<Int32ToSByteConverter>());

            this.Map(m => m.Property(x => x.Naglowek.CelZlozenia),
                s => s.Property(x => x.Naglowek.CelZlozenia)
                    .ConvertUsing<StringToInt32Converter>());

            // The form code comes from a fixed string, not from the model, and is written as the
            // schema's TKodFormularza enum value.
            this.Map(m => m.Constant("JPK_VAT"),
                s => s.PropertyAsEnum<JPK, TKodFormularza>(x => x.Naglowek.KodFormularza.Value));

            // These header fields share a type on both sides, so no converter is given; only the
            // casing of JPK differs.
            this.Map(m => m.Property(x => x.Naglowek.DataWytworzeniaJpk),
                s => s.Property(x => x.Naglowek.DataWytworzeniaJPK));

            this.Map(m => m.Property(x => x.Naglowek.DataOd),
                s => s.Property(x => x.Naglowek.DataOd));

            this.Map(m => m.Property(x => x.Naglowek.DataDo),
                s => s.Property(x => x.Naglowek.DataDo));

            this.Map(m => m.Property(x => x.Naglowek.NazwaSystemu),
                s => s.Property(x => x.Naglowek.NazwaSystemu));

            // The model's Podmiot maps to the schema's Podmiot1, and Nazwa maps to PelnaNazwa.
            this.Map(m => m.Property(x => x.Podmiot.NIP),
                s => s.Property(x => x.Podmiot1.NIP));

            this.Map(m => m.Property(x => x.Podmiot.Nazwa),
                s => s.Property(x => x.Podmiot1.PelnaNazwa));

            this.Map(m => m.Property(x => x.Podmiot.Email),
                s => s.Property(x => x.Podmiot1.Email));

            // DalbenoID is internal only and has no schema element, so it is marked ignored rather
            // than left unmapped.
            this.Map(m => m.ForEach(x => x.Sprzedaz)
                    .Property(x => x.DalbenoID),
                s => s.Ignored());

            // Applied per item: each Sprzedaz entry pairs with a SprzedazWiersz entry, with its
            // row number passed through the converter.
            this.Map(m => m.ForEach(x => x.Sprzedaz)
                    .Property(x => x.LpSprzedazy),
                s => s.ForEach(x => x.SprzedazWiersz)
                    .Property(x => x.LpSprzedazy)
                    .ConvertUsing<StringToInt32Converter>());
        }
    }
}
