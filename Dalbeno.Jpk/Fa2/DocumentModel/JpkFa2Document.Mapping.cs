using System.Linq;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Mapping.Configuration;
using Dalbeno.Jpk.Common.Mapping.Extensions;
using Dalbeno.Jpk.Common.Model.Fa;
using Dalbeno.Jpk.Fa2.DocumentModel.Converters;
using Dalbeno.Jpk.Fa2.Schema;

namespace Dalbeno.Jpk.Fa2.DocumentModel
{
    /// <summary>
    /// The mapping steps BuildMapper runs after the header: each document field (a column of the
    /// invoice and line tables, a field of the other sections) is paired with the JpkFaktury member
    /// it is filled from and the schema element it is written to.
    /// </summary>
    public partial class JpkFa2Document
    {
        /// <summary>
        /// Puts the named section into the named group's tab. The constructor also names sections
        /// its layout doesn't hold (Section1, Section2); those add nothing.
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
            var mappings = new Mappings();
            builder.AddField(JpkPodmiot1.FieldNames.IdentyfikatorPodmiotu_Regon).Model(m => m.Property(x => x.Podmiot.Regon)).Schema(mappings.MapRegon);
            // TAdresPolski is a Polish address: its country code is always PL.
            builder.AddField(JpkPodmiot1.FieldNames.AdresPodmiotu_KodKraju).Model(m => m.Constant(TKodKraju.PL.ToString())).Schema(mappings.MapKodKraju);
            builder.AddField(JpkPodmiot1.FieldNames.AdresPodmiotu_Wojewodztwo).Model(mappings.MapWojewodztwo).Schema(mappings.MapWojewodztwo);
            builder.AddField(JpkPodmiot1.FieldNames.AdresPodmiotu_Powiat).Model(mappings.MapPowiat).Schema(mappings.MapPowiat);
            builder.AddField(JpkPodmiot1.FieldNames.AdresPodmiotu_Gmina).Model(mappings.MapGmina).Schema(mappings.MapGmina);
            builder.AddField(JpkPodmiot1.FieldNames.AdresPodmiotu_Ulica).Model(mappings.MapUlica).Schema(mappings.MapUlica);
            builder.AddField(JpkPodmiot1.FieldNames.AdresPodmiotu_NrDomu).Model(mappings.MapNrDomu).Schema(mappings.MapNrDomu);
            builder.AddField(JpkPodmiot1.FieldNames.AdresPodmiotu_NrLokalu).Model(mappings.MapNrLokalu).Schema(mappings.MapNrLokalu);
            builder.AddField(JpkPodmiot1.FieldNames.AdresPodmiotu_Miejscowosc).Model(mappings.MapMiejscowosc).Schema(mappings.MapMiejscowosc);
            builder.AddField(JpkPodmiot1.FieldNames.AdresPodmiotu_KodPocztowy).Model(mappings.MapKodPocztowy).Schema(mappings.MapKodPocztowy);
            builder.AddField(JpkPodmiot1.FieldNames.AdresPodmiotu_Poczta).Model(mappings.MapPoczta).Schema(mappings.MapPoczta);

            // The root elements are written only when flagged, as the schema's generated classes
            // require: the header with its form code, the company and each part that has rows.
            builder.AfterSchemaMap(jpk =>
            {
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

        /// <summary>
        /// The invoice table: P_13_n holds the net amount of a rate and P_13_6_n its tax (the
        /// schema's P_14_n); P_13_8 is the 0% sale, the schema's P_13_6.
        /// </summary>
        private static void BuildFaktury(MapperBuilder<JpkFaktury, JPK> builder)
        {
            builder.AddField("P_1").Model(ConfigureIssueDateModelMapping).Schema(ConfigureIssueDateSchemaMapping);
            builder.AddField("P_2A").Model(ConfigureInvoiceNumberModelMapping).Schema(ConfigureInvoiceNumberSchemaMapping);
            builder.AddField("P_3A").Model(ConfigureBuyerNameModelMapping).Schema(ConfigureBuyerNameSchemaMapping);
            builder.AddField("P_3B").Model(ConfigureBuyerAddressModelMapping).Schema(ConfigureBuyerAddressSchemaMapping);
            builder.AddField("P_3C").Model(ConfigureSellerNameModelMapping).Schema(ConfigureSellerNameSchemaMapping);
            builder.AddField("P_3D").Model(ConfigureSellerAddressModelMapping).Schema(ConfigureSellerAddressSchemaMapping);
            builder.AddField("P_4A").Model(m => m.ForEach(x => x.Faktury).Property(f => f.Sprzedawca.KodKrajuUE)).Schema(s => s.ForEach(x => x.Faktura).PropertyAsEnum(f => f.P_4A));
            builder.AddField("P_4B").Model(m => m.ForEach(x => x.Faktury).Property(f => f.Sprzedawca.Nip)).Schema(s => s.ForEach(x => x.Faktura).Property(f => f.P_4B));
            builder.AddField("P_5A").Model(m => m.ForEach(x => x.Faktury).Property(f => f.Nabywca.KodKrajuUE)).Schema(s => s.ForEach(x => x.Faktura).PropertyAsEnum(f => f.P_5A));
            builder.AddField("P_5B").Model(m => m.ForEach(x => x.Faktury).Property(f => f.Nabywca.Nip)).Schema(s => s.ForEach(x => x.Faktura).Property(f => f.P_5B));
            builder.AddField("P_6").Model(m => m.ForEach(x => x.Faktury).Property(f => f.DataZakonczeniaUslugi)).Schema(s => s.ForEach(x => x.Faktura).Property(f => f.P_6));
            builder.AddField("P_13_1").Model(m => m.ForEach(x => x.Faktury).Property(f => f.Stawka23.KwotaNetto)).Schema(s => s.ForEach(x => x.Faktura).Property(f => f.P_13_1));
            builder.AddField("P_13_6_1").Model(m => m.ForEach(x => x.Faktury).Property(f => f.Stawka23.KwotaVat)).Schema(s => s.ForEach(x => x.Faktura).Property(f => f.P_14_1));
            builder.AddField("P_13_2").Model(m => m.ForEach(x => x.Faktury).Property(f => f.Stawka8.KwotaNetto)).Schema(s => s.ForEach(x => x.Faktura).Property(f => f.P_13_2));
            builder.AddField("P_13_6_2").Model(m => m.ForEach(x => x.Faktury).Property(f => f.Stawka8.KwotaVat)).Schema(s => s.ForEach(x => x.Faktura).Property(f => f.P_14_2));
            builder.AddField("P_13_3").Model(m => m.ForEach(x => x.Faktury).Property(f => f.Stawka5.KwotaNetto)).Schema(s => s.ForEach(x => x.Faktura).Property(f => f.P_13_3));
            builder.AddField("P_13_6_3").Model(m => m.ForEach(x => x.Faktury).Property(f => f.Stawka5.KwotaVat)).Schema(s => s.ForEach(x => x.Faktura).Property(f => f.P_14_3));
            builder.AddField("P_13_4").Model(m => m.ForEach(x => x.Faktury).Property(f => f.Stawka4.KwotaNetto)).Schema(s => s.ForEach(x => x.Faktura).Property(f => f.P_13_4));
            builder.AddField("P_13_6_4").Model(m => m.ForEach(x => x.Faktury).Property(f => f.Stawka4.KwotaVat)).Schema(s => s.ForEach(x => x.Faktura).Property(f => f.P_14_4));
            builder.AddField("P_13_5").Model(m => m.ForEach(x => x.Faktury).Property(f => f.StawkaNp.KwotaNetto)).Schema(s => s.ForEach(x => x.Faktura).Property(f => f.P_13_5));
            builder.AddField("P_13_6_5").Model(m => m.ForEach(x => x.Faktury).Property(f => f.StawkaNp.KwotaVat)).Schema(s => s.ForEach(x => x.Faktura).Property(f => f.P_14_5));
            builder.AddField("P_13_7").Model(MapStawkaZwNetto).Schema(MapStawkaZwNetto);
            builder.AddField("P_13_8").Model(MapStawka0Netto).Schema(MapStawka0Netto);
            builder.AddField("P_15").Model(MapRazemBrutto).Schema(MapRazemBrutto);
            builder.AddField("P_16").Model(MapFalseFlag).Schema(MapP16);
            builder.AddField("P_17").Model(MapFalseFlag).Schema(MapP17);
            builder.AddField("P_18").Model(MapFalseFlag).Schema(MapP18);
            // The P_19 column holds text, the schema a flag.
            builder.AddField("P_19").Model(MapFalseFlag).Schema(s => s.ForEach(x => x.Faktura).Property(f => f.P_19).ConvertUsing(JpkFaMapperExtensions.ConvertTo<bool>));
            builder.AddField("P_19A").Model(MapPodstawaZwolnieniaA).Schema(MapPodstawaZwolnieniaA);
            builder.AddField("P_106E_2").Model(MapFalseFlag).Schema(s => s.ForEach(x => x.Faktura).Property(f => f.P_106E_2));
            builder.AddField("P_106E_3").Model(MapFalseFlag).Schema(s => s.ForEach(x => x.Faktura).Property(f => f.P_106E_3));
            builder.AddField("RodzajFaktury").Model(m => m.ForEach(x => x.Faktury).Property(f => f.RodzajFaktury)).Schema(s => s.ForEach(x => x.Faktura).PropertyAsEnum(f => f.RodzajFaktury));
            builder.AddField("PrzyczynaKorekty").Model(m => m.ForEach(x => x.Faktury).Property(f => f.OpisKorekty.PrzyczynaKorekty)).Schema(s => s.ForEach(x => x.Faktura).Property(f => f.PrzyczynaKorekty));
            builder.AddField("NrFaKorygowanej").Model(m => m.ForEach(x => x.Faktury).Property(f => f.OpisKorekty.NrFakturyKorygowanej)).Schema(s => s.ForEach(x => x.Faktura).Property(f => f.NrFaKorygowanej));
            builder.AddField("OkresFaKorygowanej").Model(m => m.ForEach(x => x.Faktury).Property(f => f.OpisKorekty.OkresFakturyKorygowanej)).Schema(s => s.ForEach(x => x.Faktura).Property(f => f.OkresFaKorygowanej));
        }

        /// <summary>
        /// LiczbaWierszyFaktur of FakturaCtrl counts the invoices (CalculateFakturaCtrl).
        /// </summary>
        private static void BuildFakturaCtrl(MapperBuilder<JpkFaktury, JPK> builder)
        {
            builder.AddField("LiczbaWierszyFaktur").Model(m => m.Property(x => x.Faktury.Count)).Schema(s => s.Property(x => x.FakturaCtrl.LiczbaFaktur).ConvertUsing(v => v == null ? null : v.ToString()));
            builder.AddField("WartoscFaktur").Model(m => m.Property(x => x.Faktury.Sum(f => f.RazemBrutto))).Schema(s => s.Property(x => x.FakturaCtrl.WartoscFaktur));
        }

        /// <summary>
        /// The rates keep the document's values (0.23 ...); the model holds none.
        /// </summary>
        private static void BuildStawkiPodatku(MapperBuilder<JpkFaktury, JPK> builder)
        {
            builder.AddField("StawkaPodatku_" + 23).Schema(s => s.Property(x => x.StawkiPodatku.Stawka1));
            builder.AddField("StawkaPodatku_" + 8).Schema(s => s.Property(x => x.StawkiPodatku.Stawka2));
            builder.AddField("StawkaPodatku_" + 5).Schema(s => s.Property(x => x.StawkiPodatku.Stawka3));
            builder.AddField("StawkaPodatku_" + 0).Schema(s => s.Property(x => x.StawkiPodatku.Stawka4));
            builder.AddField("StawkaPodatku_" + -1).Schema(s => s.Property(x => x.StawkiPodatku.Stawka5));
        }

        /// <summary>
        /// One row a line of any invoice, in the invoices' order: P_2B its invoice number, P_11 the
        /// net value (summed by CalculateFakturaWierszCtrl), P_12_XII the unit net price (P_9A).
        /// </summary>
        private static void BuildFakturaWiersz(MapperBuilder<JpkFaktury, JPK> builder)
        {
            builder.AddField("P_2B").Model(m => m.ForEach(x => x.Faktury.SelectMany(f => f.Pozycje, (f, p) => new { f.NrFaktury, p.NazwaTowaru }).ToList()).Property(w => w.NrFaktury)).Schema(s => s.ForEach(x => x.FakturaWiersz).Property(w => w.P_2B));
            builder.AddField("P_7").Model(m => m.ForEach(x => x.Faktury.SelectMany(f => f.Pozycje).ToList()).Property(p => p.NazwaTowaru)).Schema(s => s.ForEach(x => x.FakturaWiersz).Property(w => w.P_7));
            builder.AddField("P_8B").Model(m => m.ForEach(x => x.Faktury.SelectMany(f => f.Pozycje).ToList()).Property(p => p.Ilosc)).Schema(s => s.ForEach(x => x.FakturaWiersz).Property(w => w.P_8B));
            builder.AddField("P_11").Model(m => m.ForEach(x => x.Faktury.SelectMany(f => f.Pozycje).ToList()).Property(p => p.WartoscNetto)).Schema(s => s.ForEach(x => x.FakturaWiersz).Property(w => w.P_11));
            builder.AddField("P_12").Model(m => m.ForEach(x => x.Faktury.SelectMany(f => f.Pozycje).ToList()).Property(p => p.StawkaPodatku)).Schema(s => s.ForEach(x => x.FakturaWiersz).Property(w => w.P_12).ConvertUsing<P12ValueConverter>());
            builder.AddField("P_12_XII").Model(m => m.ForEach(x => x.Faktury.SelectMany(f => f.Pozycje).ToList()).Property(p => p.CenaNetto)).Schema(s => s.ForEach(x => x.FakturaWiersz).Property(w => w.P_9A));
        }

        private static void BuildFakturaWierszCtrl(MapperBuilder<JpkFaktury, JPK> builder)
        {
            builder.AddField("LiczbaWierszyFakturWiersz").Model(m => m.Property(x => x.Faktury.Sum(f => f.Pozycje.Count))).Schema(s => s.Property(x => x.FakturaWierszCtrl.LiczbaWierszyFaktur).ConvertUsing(v => v == null ? null : v.ToString()));
            builder.AddField("WartoscFakturWiersz").Model(m => m.Property(x => x.Faktury.SelectMany(f => f.Pozycje).Sum(p => p.WartoscNetto))).Schema(s => s.Property(x => x.FakturaWierszCtrl.WartoscWierszyFaktur));
        }
    }
}
