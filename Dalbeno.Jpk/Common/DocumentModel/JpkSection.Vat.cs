using System;
using Dalbeno.Jpk.Vat3.DocumentModel;

namespace Dalbeno.Jpk.Common.DocumentModel {
    public partial class JpkSection {
        /// <summary>
        /// The JPK_VAT(3) header: the form code, its system code, schema version and variant are
        /// fixed; the rest the model fills.
        /// </summary>
        public static JpkSection NewVat3Naglowek() {
            return new JpkSection(JpkVat3Naglowek.SectionName, null) {
                Fields = {
                    new JpkField(JpkVat3Naglowek.FieldNames.KodFormularza, typeof(string)) { Value = "JPK_VAT", IsReadOnly = true },
                    new JpkField(JpkVat3Naglowek.FieldNames.KodSystemowy, typeof(string)) { Value = "JPK_VAT (3)", IsReadOnly = true },
                    new JpkField(JpkVat3Naglowek.FieldNames.WersjaSchemy, typeof(string)) { Value = "1-1", IsReadOnly = true },
                    new JpkField(JpkVat3Naglowek.FieldNames.WariantFormularza, typeof(int)) { Value = 3, IsReadOnly = true },
                    new JpkField(JpkVat3Naglowek.FieldNames.CelZlozenia, typeof(int)) { IsRequired = true },
                    new JpkField(JpkVat3Naglowek.FieldNames.DataWytworzeniaJpk, typeof(DateTime)) { IsRequired = true },
                    new JpkField(JpkVat3Naglowek.FieldNames.DataOd, typeof(DateTime)) { IsRequired = true },
                    new JpkField(JpkVat3Naglowek.FieldNames.DataDo, typeof(DateTime)) { IsRequired = true },
                    new JpkField(JpkVat3Naglowek.FieldNames.NazwaSystemu, typeof(string)),
                }
            };
        }

        /// <summary>
        /// The JPK_VAT(3) subject: NIP, full name and e-mail.
        /// </summary>
        public static JpkSection NewVat3Podmiot() {
            return new JpkSection(JpkPodmiot1.SectionName, null) {
                Fields = {
                    new JpkField("Podmiot1_NIP", typeof(string)) { IsRequired = true },
                    new JpkField("Podmiot1_PelnaNazwa", typeof(string)) { IsRequired = true },
                    new JpkField("Podmiot1_Email", typeof(string)),
                }
            };
        }
    }
}
