/*
 * Declares the fields of the JPK_VAT (v7M) document in three named sections. Each field gets a
 * description, an allowed or constant value, and a MapWith pair: the first lambda names a value on
 * the model side and the second names a property of the JPK schema object. Fields under Naglowek
 * are fixed constants. The sales-control and Naglowek2 fields are read from model properties, with
 * converters bridging numeric type differences.
 */
using System.Collections.Generic;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Mapping.Converters;
using Dalbeno.Jpk.V7M.Mapping;
using Dalbeno.Jpk.V7M.Mapping.Converters;
using Dalbeno.Jpk.V7M.Mapping.Custom;
using Dalbeno.Jpk.V7M.Model;
using Dalbeno.Jpk.V7M.Schema;
using Extensions = Dalbeno.Jpk.Common.Mapping.Extensions.MapperExtensions;

namespace Dalbeno.Jpk.V7M.DocumentModel
{
    /// <summary>
    /// JPK_VAT (v7M) document configurator.
    /// </summary>
    internal sealed partial class JpkV7MDocumentConfigurator : FileDocumentConfigurator<JpkV7M, JPK, JpkV7MDocument>
    {
        /// <summary>
        /// Configures document.
        /// </summary>
        protected override void ConfigureDocument()
        {
            // The sales-control section summarises the sales rows as a whole rather than holding
            // data for each row.
            this.Section("SprzedazCtrl", s =>
            {
                s.Field<int>("LiczbaWierszyCtrl", f =>
                {
                    f.Description = "Number of sales rows";
                    // The count is taken straight from the sales row collection, so three rows
                    // give 3. UintToIntConverter converts between the int field value and the
                    // schema count's type.
                    f.MapWith(c => c.Property(x => x.WierszeSprzedazy.Count), x => x.Property(m => m.Ewidencja.SprzedazCtrl.LiczbaWierszySprzedazy).ConvertUsing<UintToIntConverter>());
                });

                s.Field<decimal>("RazemPozycjaKpirb", f =>
                {
                    f.Description = "Output tax";
                    // No converter is given, so the tax amount is mapped as it stands.
                    f.MapWith(c => c.Property(x => x.PodatekNalezny), x => x.Property(m => m.Ewidencja.SprzedazCtrl.PodatekNalezny));
                });
            });

            this.Section("Naglowek", s =>
            {
                s.Field<string>("KodFormularzaDekl", f =>
                {
                    f.Description = "Form code";
                    f.Required = true;
                    // Values lists a single allowed value, the same as the constant below, so the
                    // field accepts only the enum's text form.
                    f.Values = new List<object>() { TKodFormularzaVAT7.VAT7.ToString() };
                    f.HasConstantValue = true;
                    f.ConstantValue = TKodFormularzaVAT7.VAT7.ToString();
                    // The constant is the enum's string name, and PropertyAsEnum maps it onto the
                    // enum-typed form code property.
                    f.MapWith(x => x.Constant(TKodFormularzaVAT7.VAT7.ToString()), x => Extensions.PropertyAsEnum(x, m => m.Deklaracja.Naglowek.KodFormularzaDekl.Value));
                });

                s.Field<string>("WariantFormularza", f =>
                {
                    // Each constant field repeats its value in ConstantValue and in the Constant
                    // passed to MapWith. Both must change together, or the declared constant and
                    // the mapped value will differ.
                    f.HasConstantValue = true;
                    f.ConstantValue = "14";
                    f.MapWith(c => c.Constant("14"), x => x.Property(m => m.Deklaracja.Naglowek.KodFormularzaDekl.kodSystemowy));
                });

                s.Field<string>("CelZlozenia", f =>
                {
                    f.HasConstantValue = true;
                    f.ConstantValue = "1";
                    f.MapWith(c => c.Constant("1"), x => x.Property(m => m.Deklaracja.Naglowek.KodFormularzaDekl.kodPodatku));
                });

                s.Field<string>("KodUrzedu", f =>
                {
                    f.HasConstantValue = true;
                    f.ConstantValue = "0241";
                    f.MapWith(x => x.Constant("0241"), x => x.Property(m => m.Deklaracja.Naglowek.KodFormularzaDekl.rodzajZobowiazania));
                });

                s.Field<string>("RokPodatku", f =>
                {
                    f.HasConstantValue = true;
                    f.ConstantValue = "2015";
                    f.MapWith(x => x.Constant("2015"), x => x.Property(m => m.Deklaracja.Naglowek.KodFormularzaDekl.wersjaSchemy));
                });

                s.Field<int>("KodFormularza", f =>
                {
                    f.HasConstantValue = true;
                    f.ConstantValue = 21;
                    // Int32ToSByteConverter narrows the int constant 21 to the signed-byte
                    // property, and 21 lies within the sbyte range of -128 to 127.
                    f.MapWith(c => c.Constant(21), x => x.Property(m => m.Deklaracja.Naglowek.WariantFormularzaDekl).ConvertUsing<Int32ToSByteConverter>());
                });
            });

            this.Section("Naglowek2", s =>
            {
                // P_10 and P_11 are nullable int fields, and like the row count they pass through
                // UintToIntConverter on the way to the schema's detailed positions.
                s.Field<int?>("P_10", f =>
                {
                    f.MapWith(c => c.Property(x => x.Deklaracja.P_10), x => x.Property(m => m.Deklaracja.PozycjeSzczegolowe.P_10).ConvertUsing<UintToIntConverter>());
                });

                s.Field<int?>("P_11", f =>
                {
                    f.MapWith(c => c.Property(x => x.Deklaracja.P_11), x => x.Property(m => m.Deklaracja.PozycjeSzczegolowe.P_11).ConvertUsing<UintToIntConverter>());
                });
            });
        }
    }
}
