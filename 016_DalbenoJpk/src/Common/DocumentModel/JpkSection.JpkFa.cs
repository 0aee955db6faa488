using System;

namespace Dalbeno.Jpk.Common.DocumentModel {
    public partial class JpkSection {
        /// <summary>
        /// The header section of a JPK file (Naglowek), one field per element of the schemas'
        /// TNaglowek, named as in JpkNaglowek.FieldNames.
        /// </summary>
        public static JpkSection NewNaglowek() {
            return new JpkSection(JpkNaglowek.SectionName, null) {
                Fields = {
                    new JpkField(JpkNaglowek.FieldNames.KodFormularza, typeof(string)),
                    new JpkField(JpkNaglowek.FieldNames.WariantFormularza, typeof(int)),
                    new JpkField(JpkNaglowek.FieldNames.CelZlozenia, typeof(int)),
                    new JpkField(JpkNaglowek.FieldNames.DataWytworzeniaJpk, typeof(DateTime)),
                    new JpkField(JpkNaglowek.FieldNames.DataOd, typeof(DateTime)),
                    new JpkField(JpkNaglowek.FieldNames.DataDo, typeof(DateTime)),
                    new JpkField(JpkNaglowek.FieldNames.DomyslnyKodWaluty, typeof(string)),
                    new JpkField(JpkNaglowek.FieldNames.KodUrzedu, typeof(string))
                }
            };
        }

        /// <summary>
        /// The section of the reporting company (Podmiot1): its identifiers and Polish address, named
        /// as in JpkPodmiot1.FieldNames.
        /// </summary>
        public static JpkSection NewPodmiot() {
            var section = new JpkSection(JpkPodmiot1.SectionName, null);
            foreach (var name in new[] {
                JpkPodmiot1.FieldNames.IdentyfikatorPodmiotu_Nip, JpkPodmiot1.FieldNames.IdentyfikatorPodmiotu_PelnaNazwa,
                JpkPodmiot1.FieldNames.IdentyfikatorPodmiotu_Regon, JpkPodmiot1.FieldNames.AdresPodmiotu_KodKraju,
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
