/*
 * Declares the header fields of the JPK_FA (4) document and links each one to the JpkFa4 model and
 * to the JPK schema through one fluent chain on the section configurator. Form code, schema
 * version, form variant and the JPK_FA form-code enum are constants, and each map's first side
 * supplies the same literal as its Value. The submission purpose also has a constant value of 1,
 * but it maps from the model's Naglowek.CelZlozenia rather than from a literal. The creation date,
 * period start and period end are captioned model properties that are copied directly. The tax
 * office code is required, is restricted to Common.UrzadSkarbowy.Kody, and is written as a TKodUS
 * enum.
 */
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Converters;
using Dalbeno.Jpk.Common.Mapping.Extensions;
using Dalbeno.Jpk.Fa4.Model;
using Dalbeno.Jpk.Fa4.Schema;

namespace Dalbeno.Jpk.Fa4.DocumentModel
{
    internal sealed partial class JpkFa4DocumentConfigurator : DocumentConfigurator<JpkFa4, JPK, JpkFa4Document>
    {
        /// <summary>
        /// In each Map, the first lambda reads the model path and the second names the schema
        /// target, sometimes with a converter. The form variant and submission purpose are declared
        /// as int but pass through Int32ToSByteConverter, so the value 4 is stored as an sbyte in
        /// Naglowek.WariantFormularza. The two string codes use PropertyAsEnum, so the text
        /// "JPK_FA" or an office code lands in the TKodFormularza or TKodUS enum field.
        /// </summary>
        protected override void ConfigureNode(SectionConfigurator<JpkFa4, JPK, JpkFa4Document> section) =>
            section
                .Property("NaglowekKodFormularzaKodSystemowy", typeof(string), fld => fld
                    .Constant()
                    .Value("JPK_FA (4)")
                    .Map(m => m
                        .Constant("JPK_FA (4)"),
                        s => s
                            .Property(n => n.Naglowek.KodFormularza.kodSystemowy)))

                .Property("NaglowekKodFormularzaWersjaSchemy", typeof(string), fld => fld
                    .Constant()
                    .Value("1-0E")
                    .Map(m => m
                        .Constant("1-0E"),
                        s => s
                            .Property(n => n.Naglowek.KodFormularza.wersjaSchemy)))

                .Property("NaglowekWariantFormularza", typeof(int), fld => fld
                    .Constant()
                    .Value(4)
                    .Map(m => m
                        .Constant(4),
                        s => s
                            .Property(n => n.Naglowek.WariantFormularza)
                            .ConvertUsing<Int32ToSByteConverter>()))

                .Property("NaglowekCelZlozenia", typeof(int), fld => fld
                    .Constant()
                    .Value(1)
                    .Map(m => m
                        .Property(n => n.Naglowek.CelZlozenia),
                        s => s
                            .Property(n => n.Naglowek.CelZlozenia)
                            .ConvertUsing<Int32ToSByteConverter>()))

                .Property("Naglowek_TKodFormularza", typeof(string), fld => fld
                    .Constant()
                    .Value("JPK_FA")
                    .Map(m => m
                        .Constant("JPK_FA"),
                        s => s
                            .PropertyAsEnum<JPK, TKodFormularza>(n => n.Naglowek.KodFormularza.Value)))

                .Property("NaglowekDataWytworzeniaJpk", typeof(System.DateTime), fld => fld
                    .Caption("caption:NaglowekDataWytworzeniaJpk")
                    .Map(m => m
                        .Property(n => n.Naglowek.DataWytworzeniaJpk),
                        s => s
                            .Property(n => n.Naglowek.DataWytworzeniaJPK)))

                .Property("NaglowekOkresOd", typeof(System.DateTime), fld => fld
                    .Caption("caption:NaglowekOkresOd")
                    .Map(m => m
                        .Property(n => n.Naglowek.DataOd),
                        s => s
                            .Property(n => n.Naglowek.DataOd)))

                .Property("NaglowekOkresDo", typeof(System.DateTime), fld => fld
                    .Caption("caption:NaglowekOkresDo")
                    .Map(m => m
                        .Property(n => n.Naglowek.DataDo),
                        s => s
                            .Property(n => n.Naglowek.DataDo)))

                .Property("NaglowekUrzadSkarbowyKod", typeof(string), fld => fld
                    .Caption("caption:NaglowekUrzadSkarbowyKod")
                    .Required(true)
                    .Enum(Common.UrzadSkarbowy.Kody)
                    .Map(m => m
                        .Property(n => n.Naglowek.UrzadSkarbowy.Kod),
                        s => s
                            .PropertyAsEnum<JPK, TKodUS>(n => n.Naglowek.KodUrzedu)));
    }
}
