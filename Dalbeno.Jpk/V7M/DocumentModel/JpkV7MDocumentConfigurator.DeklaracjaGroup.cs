/*
 * Defines the declaration group of the document model: two sections, and in the first one the
 * fields with their read-only, required and lookup flags, fixed values and two-way mappers. Each
 * mapper pairs a model-side source, either a constant or a model property, with a schema-side path
 * under Naglowek; some schema values pass through a converter. Two fields have change handlers
 * that link the form together. A TST change forces or frees FShort, and an FShort change turns
 * other groups and fields on or off by name. The handlers look up groups with First, which throws
 * if no group has the given name.
 */
using System.Collections.Generic;
using System.Linq;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Mapping.Converters;
using Dalbeno.Jpk.Common.Mapping.Extensions;
using Dalbeno.Jpk.V7M.Model;
using Dalbeno.Jpk.V7M.Schema;

namespace Dalbeno.Jpk.V7M.DocumentModel
{
    internal sealed partial class JpkV7MDocumentConfigurator
        : JpkDocumentConfigurator<JpkV7M, JPK, JpkV7MDocument>
    {
        private static void CreateDeklaracjaGroup(GroupConfigurator<JpkV7M, JPK, JpkV7MDocument> o)
        {
            // Deklaracja passes "Naglowek" as its second argument, while Podmiot passes null.
            o.Section("Deklaracja", "Naglowek", CreateDeklaracjaSection);
            o.Section("Podmiot", null, CreatePodmiotSection);
        }

        private static void CreateDeklaracjaSection(SectionConfigurator<JpkV7M, JPK, JpkV7MDocument> o)
        {
            // The change handlers below look fields up by these names, as in
            // d["Deklaracja"]["FShort"] or d["VAT27"]. Renaming a field here means renaming it in
            // those handlers too.
            o.Field("CRMVDF", typeof(string), CreateCRMVDFFormField);
            o.Field("CRMVD", typeof(string), CreateCRMVDFormField);
            o.Field("CRMV", typeof(string), CreateCRMVFormField);
            o.Field("GVAT6_Part4", typeof(int), CreateGVAT6_Part4FormField);
            o.Field("PPO", typeof(System.DateTime), CreatePPOFormField);
            o.Field("CPV", typeof(string), CreateCPVFormField);
            o.Field("TST", typeof(string), CreateTstFormField);
            o.Field("FShort", typeof(string), CreateFShortFormField);
            o.Field("Field9", typeof(string), CreateField9FormField);
            o.Field("Field10", typeof(string), CreateField10FormField);
            o.Field("VAT27", typeof(int), CreateVAT27FormField);
            o.Field("VAT28", typeof(int), CreateVAT28FormField);
        }

        private static void CreateCRMVDFFormField(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> o)
        {
            o.ReadOnly(true);
            o.FromConstant("KodFormularza");
            // The model side is the fixed string, while the schema side is read from
            // KodFormularza.Value through PropertyAsEnum rather than a plain Property.
            o.Mapper(c => c.Constant("KodFormularza"),
                     c => c.PropertyAsEnum(t => t.Naglowek.KodFormularza.Value));
        }

        private static void CreateCRMVDFormField(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> o)
        {
            o.ReadOnly(true);
            o.FromConstant("KodSystemowy");
            o.Mapper(c => c.Constant("KodSystemowy"),
                     c => c.Property(t => t.Naglowek.KodFormularza.kodSystemowy));
        }

        private static void CreateCRMVFormField(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> o)
        {
            o.ReadOnly(true);
            o.FromConstant("WersjaSchemy");
            o.Mapper(c => c.Constant("WersjaSchemy"),
                     c => c.Property(t => t.Naglowek.KodFormularza.wersjaSchemy));
        }

        private static void CreateGVAT6_Part4FormField(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> o)
        {
            o.ReadOnly(true);
            o.FromConstant(1);
            // The model holds the int constant 1, and the schema's WariantFormularza is reached
            // through Int32ToSByteConverter.
            o.Mapper(c => c.Constant(1),
                     c => c.Property(t => t.Naglowek.WariantFormularza)
                           .ConvertUsing<Int32ToSByteConverter>());
        }

        private static void CreatePPOFormField(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> o)
        {
            o.FriendlyName("Początek ważności");
            o.Required(true);
            // The model property DataWytworzeniaJpk and the schema property DataWytworzeniaJPK
            // differ only in the case of their last letters.
            o.Mapper(c => c.Property(t => t.Naglowek.DataWytworzeniaJpk),
                     c => c.Property(t => t.Naglowek.DataWytworzeniaJPK));
        }

        private static void CreateCPVFormField(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> o)
        {
            o.FriendlyName("V/VII VAT");
            o.ReadOnly(true);
            o.Mapper(c => c.Property(t => t.Naglowek.NazwaSystemu),
                     c => c.Property(t => t.Naglowek.NazwaSystemu));
        }

        private static void CreateTstFormField(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> o)
        {
            o.FriendlyName("Kod US");
            o.Lookup(true);
            o.Required(true);
            o.Values(new List<object> { "CRMV_CORRECTED_DEKLARACJA", "CRMV_ORIGINAL_DEKLARACJA" });
            // On the schema side, CelZlozenia.Value goes through TCelZlozeniaToByteConverter. On
            // the model side, the property is mapped directly.
            o.Mapper(c => c.Property(t => t.Naglowek.CelZlozenia),
                     c => c.Property(t => t.Naglowek.CelZlozenia.Value)
                           .ConvertUsing<TCelZlozeniaToByteConverter>());
            o.OnChanged((d, f) =>
                        {
                            JpkField o2 = d["Deklaracja"]["FShort"];

                            // A null value gives null from ?.ToString(), which never equals the
                            // string, so it takes the else branch. With
                            // "CRMV_CORRECTED_DEKLARACJA", FShort is set to "CRMVD_READONLY_SIGN"
                            // and locked.
                            if (f.Value?.ToString() == "CRMV_CORRECTED_DEKLARACJA")
                            {
                                o2.IsReadOnly = true;
                                o2.Value = "CRMVD_READONLY_SIGN";
                            }
                            else
                            {
                                // The else branch only unlocks FShort and leaves its value as it
                                // was. A value forced earlier stays in place until the user
                                // changes it.
                                o2.IsReadOnly = false;
                            }
                        });
        }

        private static void CreateFShortFormField(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> o)
        {
            o.FriendlyName("Deklaracja");
            o.Lookup(true);
            o.Required(true);
            o.Values(new List<object> { "CRMVDF_ORIGINAL_SIGN", "CRMVDF_CORRECTED_SIGN", "CRMVD_READONLY_SIGN" });
            // The model side is always the constant "CRMVD_READONLY_SIGN", which is the third
            // lookup value. The schema side maps to ZawartoscPliku.
            o.Mapper(c => c.Constant("CRMVD_READONLY_SIGN"),
                     c => c.Property(t => t.Naglowek.ZawartoscPliku));
            o.OnChanged((d, f) =>
                        {
                            string value = f.Value?.ToString();
                            // "CRMVD_READONLY_SIGN" makes both flags true. "CRMVDF_ORIGINAL_SIGN"
                            // sets only enabled, and "CRMVDF_CORRECTED_SIGN" sets only enabled2.
                            // Null or any other value makes both false and disables everything
                            // listed below.
                            bool   enabled =
                                value == "CRMVDF_ORIGINAL_SIGN" ||
                                value == "CRMVD_READONLY_SIGN";
                            bool enabled2 =
                                value == "CRMVDF_CORRECTED_SIGN" ||
                                value == "CRMVD_READONLY_SIGN";

                            // The group is found by the same string as a lookup value. First
                            // throws InvalidOperationException if no group with that name exists.
                            d.Groups.First(g => g.Name == "CRMVDF_ORIGINAL_SIGN").Enabled = enabled;
                            d["VAT27"].Enabled                                            = enabled;
                            d["VAT28"].Enabled                                            = enabled;
                            d["GVAT6_Part4"].Enabled                                      = enabled;

                            // The chained assignment gives both VAT70Group and VAT71Group the
                            // value of enabled2.
                            d.Groups.First(g => g.Name == "VAT70Group").Enabled =
                                d.Groups.First(g => g.Name == "VAT71Group").Enabled = enabled2;
                            d["PPO"].Enabled                                    = enabled2;
                            d["CPV"].Enabled                                    = enabled2;
                            d["TST"].Enabled                                    = enabled2;
                            d["Section7"].Enabled                               = enabled2;
                        });
        }
    }
}
