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

        /// <summary>
        /// The JPK_VAT(2) header: the form code, its system code, schema version and variant are
        /// fixed; the rest the model fills.
        /// </summary>
        public static JpkSection NewNaglowek() {
            return new JpkSection(JpkNaglowek.SectionName, null) {
                Fields = {
                    new JpkField(JpkNaglowek.FieldNames.KodFormularza, typeof(string)) { Value = "JPK_VAT", IsReadOnly = true },
                    new JpkField(JpkNaglowek.FieldNames.KodSystemowy, typeof(string)) { Value = "JPK_VAT (2)", IsReadOnly = true },
                    new JpkField(JpkNaglowek.FieldNames.WersjaSchemy, typeof(string)) { Value = "1-0", IsReadOnly = true },
                    new JpkField(JpkNaglowek.FieldNames.WariantFormularza, typeof(int)) { Value = 2, IsReadOnly = true },
                    new JpkField(JpkNaglowek.FieldNames.CelZlozenia, typeof(int)) { IsRequired = true },
                    new JpkField(JpkNaglowek.FieldNames.DataWytworzeniaJpk, typeof(DateTime)) { IsRequired = true },
                    new JpkField(JpkNaglowek.FieldNames.DataOd, typeof(DateTime)) { IsRequired = true },
                    new JpkField(JpkNaglowek.FieldNames.DataDo, typeof(DateTime)) { IsRequired = true },
                    new JpkField(JpkNaglowek.FieldNames.DomyslnyKodWaluty, typeof(string)) { IsRequired = true },
                    new JpkField(JpkNaglowek.FieldNames.KodUrzedu, typeof(string)) { IsRequired = true },
                }
            };
        }

        /// <summary>
        /// The JPK_VAT(2) subject: its identification and its Polish address.
        /// </summary>
        public static JpkSection NewPodmiot() {
            var section = new JpkSection(JpkPodmiot1.SectionName, null) {
                Fields = {
                    new JpkField(JpkPodmiot1.FieldNames.IdentyfikatorPodmiotu_Nip, typeof(string)) { IsRequired = true },
                    new JpkField(JpkPodmiot1.FieldNames.IdentyfikatorPodmiotu_PelnaNazwa, typeof(string)) { IsRequired = true },
                    new JpkField(JpkPodmiot1.FieldNames.IdentyfikatorPodmiotu_Regon, typeof(string)),
                    new JpkField(JpkPodmiot1.FieldNames.AdresPodmiotu_KodKraju, typeof(string)) { Value = "PL", IsReadOnly = true },
                }
            };
            foreach (var name in new[] {
                JpkPodmiot1.FieldNames.AdresPodmiotu_Wojewodztwo, JpkPodmiot1.FieldNames.AdresPodmiotu_Powiat,
                JpkPodmiot1.FieldNames.AdresPodmiotu_Gmina, JpkPodmiot1.FieldNames.AdresPodmiotu_Ulica,
                JpkPodmiot1.FieldNames.AdresPodmiotu_NrDomu, JpkPodmiot1.FieldNames.AdresPodmiotu_NrLokalu,
                JpkPodmiot1.FieldNames.AdresPodmiotu_Miejscowosc, JpkPodmiot1.FieldNames.AdresPodmiotu_KodPocztowy,
                JpkPodmiot1.FieldNames.AdresPodmiotu_Poczta }) {
                section.Fields.Add(new JpkField(name, typeof(string)));
            }
            return section;
        }
    }
}
