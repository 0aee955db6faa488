namespace Dalbeno.Jpk.Common.DocumentModel {
    public partial class JpkSection {
        /// <summary>
        /// The header section of a JPK file (JpkNaglowek): the elements of the schema's TNaglowek,
        /// named as JpkNaglowek.FieldNames names them.
        /// </summary>
        public static JpkSection NewNaglowek() {
            var section = new JpkSection(JpkNaglowek.SectionName, "Nagłówek");
            section.Fields.Add(new JpkField(JpkNaglowek.FieldNames.KodFormularza, typeof(string), "Kod formularza") { IsReadOnly = true });
            section.Fields.Add(new JpkField(JpkNaglowek.FieldNames.WariantFormularza, typeof(int), "Wariant formularza") { IsReadOnly = true });
            section.Fields.Add(new JpkField(JpkNaglowek.FieldNames.CelZlozenia, typeof(int), "Cel złożenia"));
            section.Fields.Add(new JpkField(JpkNaglowek.FieldNames.DataWytworzeniaJpk, typeof(System.DateTime), "Data wytworzenia JPK"));
            section.Fields.Add(new JpkField(JpkNaglowek.FieldNames.DataOd, typeof(System.DateTime), "Data od"));
            section.Fields.Add(new JpkField(JpkNaglowek.FieldNames.DataDo, typeof(System.DateTime), "Data do"));
            section.Fields.Add(new JpkField(JpkNaglowek.FieldNames.DomyslnyKodWaluty, typeof(string), "Domyślny kod waluty"));
            section.Fields.Add(new JpkField(JpkNaglowek.FieldNames.KodUrzedu, typeof(string), "Kod urzędu skarbowego"));
            return section;
        }

        /// <summary>
        /// The subject section of a JPK file (JpkPodmiot1): its identifier and its Polish address,
        /// named as JpkPodmiot1.FieldNames names them.
        /// </summary>
        public static JpkSection NewPodmiot() {
            var section = new JpkSection(JpkPodmiot1.SectionName, "Podmiot");
            section.Fields.Add(new JpkField(JpkPodmiot1.FieldNames.IdentyfikatorPodmiotu_Nip, typeof(string), "NIP"));
            section.Fields.Add(new JpkField(JpkPodmiot1.FieldNames.IdentyfikatorPodmiotu_PelnaNazwa, typeof(string), "Pełna nazwa"));
            section.Fields.Add(new JpkField(JpkPodmiot1.FieldNames.IdentyfikatorPodmiotu_Regon, typeof(string), "REGON"));
            section.Fields.Add(new JpkField(JpkPodmiot1.FieldNames.AdresPodmiotu_KodKraju, typeof(string), "Kod kraju"));
            section.Fields.Add(new JpkField(JpkPodmiot1.FieldNames.AdresPodmiotu_Wojewodztwo, typeof(string), "Województwo"));
            section.Fields.Add(new JpkField(JpkPodmiot1.FieldNames.AdresPodmiotu_Powiat, typeof(string), "Powiat"));
            section.Fields.Add(new JpkField(JpkPodmiot1.FieldNames.AdresPodmiotu_Gmina, typeof(string), "Gmina"));
            section.Fields.Add(new JpkField(JpkPodmiot1.FieldNames.AdresPodmiotu_Ulica, typeof(string), "Ulica"));
            section.Fields.Add(new JpkField(JpkPodmiot1.FieldNames.AdresPodmiotu_NrDomu, typeof(string), "Nr domu"));
            section.Fields.Add(new JpkField(JpkPodmiot1.FieldNames.AdresPodmiotu_NrLokalu, typeof(string), "Nr lokalu"));
            section.Fields.Add(new JpkField(JpkPodmiot1.FieldNames.AdresPodmiotu_Miejscowosc, typeof(string), "Miejscowość"));
            section.Fields.Add(new JpkField(JpkPodmiot1.FieldNames.AdresPodmiotu_KodPocztowy, typeof(string), "Kod pocztowy"));
            section.Fields.Add(new JpkField(JpkPodmiot1.FieldNames.AdresPodmiotu_Poczta, typeof(string), "Poczta"));
            return section;
        }
    }
}
