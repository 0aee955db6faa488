namespace Dalbeno.Jpk.Fa.DocumentModel
{
    using System.Linq;
    using Dalbeno.Jpk.Common.DocumentModel;
    using Dalbeno.Jpk.Common.Mapping.Configuration;
    using Dalbeno.Jpk.Common.Mapping.Extensions;
    using Dalbeno.Jpk.Common.Model.Fa;
    using Dalbeno.Jpk.Common.Resources;
    using Dalbeno.Jpk.Fa.DocumentModel.Converters;
    using Dalbeno.Jpk.Fa.Schema;

    /// <summary>
    /// The mapping steps BuildMapper runs, one per part of the file: each document field (a
    /// column of the invoice and line tables, a field of the other sections) is paired with the
    /// JpkFaktury member it is filled from and the JPK_FA(1) element it is written to.
    /// </summary>
    public partial class JpkFaDocument
    {
        /// <summary>
        /// Puts the named section into the named group's tab. The constructor also names sections
        /// its layout doesn't hold (the two P_13 and P_9 field groups); those add nothing.
        /// </summary>
        private new void AddSectionToGroup(string sectionName, string groupName)
        {
            if (Sections.Any(s => s.Name == sectionName))
            {
                base.AddSectionToGroup(sectionName, groupName);
            }
        }

        private static void BuildPodmiot1(MapperBuilder<JpkFaktury, JPK> builder)
        {
            builder.AddField(JpkPodmiot1.FieldNames.IdentyfikatorPodmiotu_Nip).Model(m => m.Property(x => x.Podmiot.NIP)).Schema(s => s.Property(x => x.Podmiot1.IdentyfikatorPodmiotu.NIP));
            builder.AddField(JpkPodmiot1.FieldNames.IdentyfikatorPodmiotu_PelnaNazwa).Model(m => m.Property(x => x.Podmiot.Nazwa)).Schema(s => s.Property(x => x.Podmiot1.IdentyfikatorPodmiotu.PelnaNazwa));
            builder.AddField(JpkPodmiot1.FieldNames.IdentyfikatorPodmiotu_Regon).Model(m => m.Property(x => x.Podmiot.Regon)).Schema(s => s.Property(x => x.Podmiot1.IdentyfikatorPodmiotu.REGON));
            // TAdresPolski is a Polish address: its country code is always PL.
            builder.AddField(JpkPodmiot1.FieldNames.AdresPodmiotu_KodKraju).Model(m => m.Constant(TKodKraju.PL.ToString())).Schema(s => s.PropertyAsEnum(x => x.Podmiot1.AdresPodmiotu.KodKraju));
            builder.AddField(JpkPodmiot1.FieldNames.AdresPodmiotu_Wojewodztwo).Model(m => m.Property(x => x.Podmiot.Adres.Wojewodztwo)).Schema(s => s.Property(x => x.Podmiot1.AdresPodmiotu.Wojewodztwo));
            builder.AddField(JpkPodmiot1.FieldNames.AdresPodmiotu_Powiat).Model(m => m.Property(x => x.Podmiot.Adres.Powiat)).Schema(s => s.Property(x => x.Podmiot1.AdresPodmiotu.Powiat));
            builder.AddField(JpkPodmiot1.FieldNames.AdresPodmiotu_Gmina).Model(m => m.Property(x => x.Podmiot.Adres.Gmina)).Schema(s => s.Property(x => x.Podmiot1.AdresPodmiotu.Gmina));
            builder.AddField(JpkPodmiot1.FieldNames.AdresPodmiotu_Ulica).Model(m => m.Property(x => x.Podmiot.Adres.Ulica)).Schema(s => s.Property(x => x.Podmiot1.AdresPodmiotu.Ulica));
            builder.AddField(JpkPodmiot1.FieldNames.AdresPodmiotu_NrDomu).Model(m => m.Property(x => x.Podmiot.Adres.NrDomu)).Schema(s => s.Property(x => x.Podmiot1.AdresPodmiotu.NrDomu));
            builder.AddField(JpkPodmiot1.FieldNames.AdresPodmiotu_NrLokalu).Model(m => m.Property(x => x.Podmiot.Adres.NrLokalu)).Schema(s => s.Property(x => x.Podmiot1.AdresPodmiotu.NrLokalu));
            builder.AddField(JpkPodmiot1.FieldNames.AdresPodmiotu_Miejscowosc).Model(m => m.Property(x => x.Podmiot.Adres.Miejscowosc)).Schema(s => s.Property(x => x.Podmiot1.AdresPodmiotu.Miejscowosc));
            builder.AddField(JpkPodmiot1.FieldNames.AdresPodmiotu_KodPocztowy).Model(m => m.Property(x => x.Podmiot.Adres.KodPocztowy)).Schema(s => s.Property(x => x.Podmiot1.AdresPodmiotu.KodPocztowy));
            builder.AddField(JpkPodmiot1.FieldNames.AdresPodmiotu_Poczta).Model(m => m.Property(x => x.Podmiot.Adres.Poczta)).Schema(s => s.Property(x => x.Podmiot1.AdresPodmiotu.Poczta));

            // The root elements are written only when flagged, as the schema's generated classes
            // require: the header with its form code, the company and each part that has rows.
            builder.AfterSchemaMap(jpk =>
            {
                // The invoice number column P_2A of the line table maps through the invoices' one
                // mapping (one mapping a name), which adds an invoice element a line; those hold
                // no number and are no invoices.
                jpk.Faktura.RemoveAll(f => !f.P_2ASpecified);
                jpk.NaglowekSpecified = true;
                jpk.Naglowek.KodFormularzaSpecified = true;
                jpk.Naglowek.KodFormularza.ValueSpecified = true;
                jpk.Podmiot1Specified = true;
                jpk.Podmiot1.IdentyfikatorPodmiotuSpecified = true;
                jpk.Podmiot1.AdresPodmiotuSpecified = true;
                jpk.FakturaSpecified = jpk.Faktura.Count > 0;
                jpk.FakturaCtrlSpecified = true;
                jpk.StawkiPodatkuSpecified = true;
                jpk.FakturaWierszSpecified = jpk.FakturaWiersz.Count > 0;
                jpk.FakturaWierszCtrlSpecified = true;
            });
        }

        private static void BuildFaktury(MapperBuilder<JpkFaktury, JPK> builder)
        {
            builder.AddField(FAResources.P_1).Model(m => m.ForEach(x => x.Faktury).Property(f => f.DataWystawienia)).Schema(s => s.ForEach(x => x.Faktura).Property(f => f.P_1));
            builder.AddField(FAResources.P_2A).Model(m => m.ForEach(x => x.Faktury).Property(f => f.NrFaktury)).Schema(s => s.ForEach(x => x.Faktura).Property(f => f.P_2A));
            builder.AddField(FAResources.P_3A).Model(m => m.ForEach(x => x.Faktury).Property(f => f.Nabywca.Nazwa)).Schema(s => s.ForEach(x => x.Faktura).Property(f => f.P_3A));
            builder.AddField(FAResources.P_3B).Model(m => m.ForEach(x => x.Faktury).Property(f => f.Nabywca.Adres)).Schema(s => s.ForEach(x => x.Faktura).Property(f => f.P_3B));
            builder.AddField(FAResources.P_3C).Model(m => m.ForEach(x => x.Faktury).Property(f => f.Sprzedawca.Nazwa)).Schema(s => s.ForEach(x => x.Faktura).Property(f => f.P_3C));
            builder.AddField(FAResources.P_3D).Model(m => m.ForEach(x => x.Faktury).Property(f => f.Sprzedawca.Adres)).Schema(s => s.ForEach(x => x.Faktura).Property(f => f.P_3D));
            builder.AddField(FAResources.P_4A).Model(m => m.ForEach(x => x.Faktury).Property(f => f.Sprzedawca.KodKrajuUE)).Schema(s => s.ForEach(x => x.Faktura).PropertyAsEnum(f => f.P_4A));
            builder.AddField(FAResources.P_4B).Model(m => m.ForEach(x => x.Faktury).Property(f => f.Sprzedawca.Nip)).Schema(s => s.ForEach(x => x.Faktura).Property(f => f.P_4B));
            builder.AddField(FAResources.P_5A).Model(m => m.ForEach(x => x.Faktury).Property(f => f.Nabywca.KodKrajuUE)).Schema(s => s.ForEach(x => x.Faktura).PropertyAsEnum(f => f.P_5A));
            builder.AddField(FAResources.P_5B).Model(m => m.ForEach(x => x.Faktury).Property(f => f.Nabywca.Nip)).Schema(s => s.ForEach(x => x.Faktura).Property(f => f.P_5B));
            builder.AddField(FAResources.P_6).Model(m => m.ForEach(x => x.Faktury).Property(f => f.DataZakonczeniaUslugi)).Schema(s => s.ForEach(x => x.Faktura).Property(f => f.P_6));
            builder.AddField(FAResources.P_13_1).Model(m => m.ForEach(x => x.Faktury).Property(f => f.Stawka23.KwotaNetto)).Schema(s => s.ForEach(x => x.Faktura).Property(f => f.P_13_1));
            builder.AddField(FAResources.P_14_1).Model(m => m.ForEach(x => x.Faktury).Property(f => f.Stawka23.KwotaVat)).Schema(s => s.ForEach(x => x.Faktura).Property(f => f.P_14_1));

            // P_13_2 to P_13_5 and their taxes: the pairs of ModelMappings and SchemaMappings.
            var rateKeys = new[] { FAResources.P_13_2, FAResources.P_14_2, FAResources.P_13_3, FAResources.P_14_3, FAResources.P_13_4, FAResources.P_14_4, FAResources.P_13_5 };
            for (var i = 0; i < rateKeys.Length; i++)
            {
                builder.AddField(rateKeys[i]).Model(ModelMappings[i]).Schema(SchemaMappings[i]);
            }

            builder.AddField(FAResources.P_14_5).Model(m => m.ForEach(x => x.Faktury).Property(f => f.StawkaNp.KwotaVat)).Schema(s => s.ForEach(x => x.Faktura).Property(f => f.P_14_5));
            builder.AddField(FAResources.P_13_6_1).Model(m => m.ForEach(x => x.Faktury).Property(f => f.Stawka0.KwotaNetto)).Schema(s => s.ForEach(x => x.Faktura).Property(f => f.P_13_6));
            builder.AddField(FAResources.P_13_7).Model(m => m.ForEach(x => x.Faktury).Property(f => f.StawkaZw.KwotaNetto)).Schema(s => s.ForEach(x => x.Faktura).Property(f => f.P_13_7));
            builder.AddField(FAResources.P_15).Model(m => m.ForEach(x => x.Faktury).Property(f => f.RazemBrutto)).Schema(s => s.ForEach(x => x.Faktura).Property(f => f.P_15));

            // The marks the model has no data for are false on every invoice.
            builder.AddField(FAResources.Key_P_16).Model(m => m.ForEach(x => x.Faktury).UseConstant(false)).Schema(s => s.ForEach(x => x.Faktura).Property(f => f.P_16));
            builder.AddField(FAResources.Key_P_17).Model(m => m.ForEach(x => x.Faktury).UseConstant(false)).Schema(s => s.ForEach(x => x.Faktura).Property(f => f.P_17));
            builder.AddField(FAResources.Key_P_18).Model(m => m.ForEach(x => x.Faktury).UseConstant(false)).Schema(s => s.ForEach(x => x.Faktura).Property(f => f.P_18));
            builder.AddField(FAResources.Key_P_19).Model(m => m.ForEach(x => x.Faktury).UseConstant(false)).Schema(s => s.ForEach(x => x.Faktura).Property(f => f.P_19));
            builder.AddField(FAResources.Key_P_19A).Model(m => m.ForEach(x => x.Faktury).Property(f => f.PodstawaZwolnieniaA)).Schema(s => s.ForEach(x => x.Faktura).Property(f => f.P_19A));

            // P_19B to P_22B in the order MapFakturaPodstawyZwolnienia maps them.
            var keys = new[] { FAResources.Key_P_19B, "P_19C", FAResources.Key_P_20, FAResources.Key_P_20A, FAResources.Key_P_20B, FAResources.Key_P_21, "P_21A", "P_21B", "P_21C", FAResources.Key_P_22A, FAResources.Key_P_22B };
            var next = 0;
            MapFakturaPodstawyZwolnienia((model, schema) => builder.AddField(keys[next++]).Model(model).Schema(schema));

            builder.AddField(FAResources.Key_P_23).Model(m => m.ForEach(x => x.Faktury).UseConstant(false)).Schema(s => s.ForEach(x => x.Faktura).Property(f => f.P_23));
            builder.AddField(FAResources.Key_P_106E_2).Model(m => m.ForEach(x => x.Faktury).UseConstant(false)).Schema(s => s.ForEach(x => x.Faktura).Property(f => f.P_106E_2));
            builder.AddField(FAResources.Key_P_106E_3).Model(m => m.ForEach(x => x.Faktury).UseConstant(false)).Schema(s => s.ForEach(x => x.Faktura).Property(f => f.P_106E_3));
            builder.AddField(FAResources.Key_RodzajFaktury).Model(m => m.ForEach(x => x.Faktury).Property(f => f.RodzajFaktury)).Schema(s => s.ForEach(x => x.Faktura).PropertyAsEnum(f => f.RodzajFaktury));
            builder.AddField(FAResources.Key_PrzyczynaKorekty).Model(m => m.ForEach(x => x.Faktury).Property(f => f.OpisKorekty.PrzyczynaKorekty)).Schema(s => s.ForEach(x => x.Faktura).Property(f => f.PrzyczynaKorekty));
        }

        private static void BuildFakturaCtrl(MapperBuilder<JpkFaktury, JPK> builder)
        {
            builder.AddField(FAResources.LiczbaFaktur).Model(m => m.Property(x => x.Faktury.Count)).Schema(s => s.Property(x => x.FakturaCtrl.LiczbaFaktur).ConvertUsing(v => v == null ? null : v.ToString()));
            builder.AddField(FAResources.WartoscFaktur).Model(m => m.Property(x => x.Faktury.Sum(f => f.RazemBrutto))).Schema(s => s.Property(x => x.FakturaCtrl.WartoscFaktur));
        }

        /// <summary>
        /// The rates keep the document's values (0.23 ...); the model holds none.
        /// </summary>
        private static void BuildStawkiPodatku(MapperBuilder<JpkFaktury, JPK> builder)
        {
            builder.AddField(FAResources.StawkaPodatku_1).Schema(s => s.Property(x => x.StawkiPodatku.Stawka1));
            builder.AddField(FAResources.StawkaPodatku_2).Schema(s => s.Property(x => x.StawkiPodatku.Stawka2));
            builder.AddField(FAResources.StawkaPodatku_3).Schema(s => s.Property(x => x.StawkiPodatku.Stawka3));
            builder.AddField(FAResources.StawkaPodatku_4).Schema(s => s.Property(x => x.StawkiPodatku.Stawka4));
            builder.AddField(FAResources.StawkaPodatku_5).Schema(s => s.Property(x => x.StawkiPodatku.Stawka5));
        }

        /// <summary>
        /// One row a line of any invoice, in the invoices' order; P_2B is the line's invoice number.
        /// </summary>
        private static void BuildFakturaWiersz(MapperBuilder<JpkFaktury, JPK> builder)
        {
            builder.AddField(FAResources.P_2B).Model(m => m.ForEach(x => x.Faktury.SelectMany(f => f.Pozycje, (f, p) => new { f.NrFaktury, p.NazwaTowaru }).ToList()).Property(w => w.NrFaktury)).Schema(s => s.ForEach(x => x.FakturaWiersz).Property(w => w.P_2B));
            builder.AddField(FAResources.P_7).Model(m => m.ForEach(x => x.Faktury.SelectMany(f => f.Pozycje).ToList()).Property(p => p.NazwaTowaru)).Schema(s => s.ForEach(x => x.FakturaWiersz).Property(w => w.P_7));
            builder.AddField(FAResources.P_8B).Model(m => m.ForEach(x => x.Faktury.SelectMany(f => f.Pozycje).ToList()).Property(p => p.Ilosc)).Schema(s => s.ForEach(x => x.FakturaWiersz).Property(w => w.P_8B));
            builder.AddField(FAResources.P_9A).Model(m => m.ForEach(x => x.Faktury.SelectMany(f => f.Pozycje).ToList()).Property(p => p.CenaNetto)).Schema(s => s.ForEach(x => x.FakturaWiersz).Property(w => w.P_9A));
            builder.AddField(FAResources.P_9B).Model(m => m.ForEach(x => x.Faktury.SelectMany(f => f.Pozycje).ToList()).Property(p => p.CenaBrutto)).Schema(s => s.ForEach(x => x.FakturaWiersz).Property(w => w.P_9B));
            builder.AddField(FAResources.P_10).Model(m => m.ForEach(x => x.Faktury.SelectMany(f => f.Pozycje).ToList()).Property(p => p.KwotaRabatu)).Schema(s => s.ForEach(x => x.FakturaWiersz).Property(w => w.P_10));
            builder.AddField(FAResources.P_11).Model(m => m.ForEach(x => x.Faktury.SelectMany(f => f.Pozycje).ToList()).Property(p => p.WartoscNetto)).Schema(s => s.ForEach(x => x.FakturaWiersz).Property(w => w.P_11));
            builder.AddField(FAResources.P_11A).Model(m => m.ForEach(x => x.Faktury.SelectMany(f => f.Pozycje).ToList()).Property(p => p.WartoscBrutto)).Schema(s => s.ForEach(x => x.FakturaWiersz).Property(w => w.P_11A));
            builder.AddField(FAResources.P_12_KEY).Model(m => m.ForEach(x => x.Faktury.SelectMany(f => f.Pozycje).ToList()).Property(p => p.StawkaPodatku)).Schema(s => s.ForEach(x => x.FakturaWiersz).Property(w => w.P_12).ConvertUsing<P12ValueConverter>());
        }

        private static void BuildFakturaWierszCtrl(MapperBuilder<JpkFaktury, JPK> builder)
        {
            builder.AddField(FAResources.LiczbaWierszyFaktur).Model(m => m.Property(x => x.Faktury.Sum(f => f.Pozycje.Count))).Schema(s => s.Property(x => x.FakturaWierszCtrl.LiczbaWierszyFaktur).ConvertUsing(v => v == null ? null : v.ToString()));
            builder.AddField(FAResources.WartoscWierszyFaktur).Model(m => m.Property(x => x.Faktury.SelectMany(f => f.Pozycje).Sum(p => p.WartoscBrutto))).Schema(s => s.Property(x => x.FakturaWierszCtrl.WartoscWierszyFaktur));
        }
    }
}
