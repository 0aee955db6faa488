using System;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using Dalbeno.Jpk.Common;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Mapping.Converters;
using Dalbeno.Jpk.Common.Mapping.Extensions;
using Dalbeno.Jpk.Fa4.Model;
using Dalbeno.Jpk.Fa4.Schema;
using F = Dalbeno.Jpk.Fa4.DocumentModel.JpkFa4Document.FakturaColumnNames;
using FC = Dalbeno.Jpk.Fa4.DocumentModel.JpkFa4Document.FakturaCtrlFieldNames;
using W = Dalbeno.Jpk.Fa4.DocumentModel.JpkFa4Document.FakturaWierszColumnNames;
using WC = Dalbeno.Jpk.Fa4.DocumentModel.JpkFa4Document.FakturaWierszCtrlFieldNames;
using Z = Dalbeno.Jpk.Fa4.DocumentModel.JpkFa4Document.ZamowienieColumnNames;
using ZC = Dalbeno.Jpk.Fa4.DocumentModel.JpkFa4Document.ZamowienieCtrlFieldNames;
using ZW = Dalbeno.Jpk.Fa4.DocumentModel.JpkFa4Document.ZamowienieWierszColumnNames;

namespace Dalbeno.Jpk.Fa4.DocumentModel
{
    /// <summary>
    /// The sections, tables and mappings that the JPK_FA(4) configurator's constructor names: the
    /// header and taxpayer (Naglowek, Podmiot1), the header-type section J_P_K, the invoices, their
    /// lines, the orders and their lines, each under the section and column names of
    /// JpkFa4Document, mapped from the model JpkFa4 onto the schema JPK.
    /// </summary>
    internal sealed partial class JpkFa4DocumentConfigurator
    {
        #region Naglowek i Podmiot1

        private void JPK_NAGLOWEK_Section(SectionConfigurator<JpkFa4, JPK, JpkFa4Document> o)
        {
            Field(o, "Naglowek.DataWytworzeniaJpk", "Data wytworzenia JPK", typeof(DateTime), true, m => m.Property(x => x.Naglowek.DataWytworzeniaJpk), s => s.Property(x => x.Naglowek.DataWytworzeniaJPK));
            Field(o, "Naglowek.DataOd", "Data początkowa", typeof(DateTime), true, m => m.Property(x => x.Naglowek.DataOd), s => s.Property(x => x.Naglowek.DataOd));
            Field(o, "Naglowek.DataDo", "Data końcowa", typeof(DateTime), true, m => m.Property(x => x.Naglowek.DataDo), s => s.Property(x => x.Naglowek.DataDo));
            Field(o, "Naglowek.CelZlozenia", "Cel złożenia", typeof(int), true, m => m.Property(x => x.Naglowek.CelZlozenia), s => s.Property(x => x.Naglowek.CelZlozenia).ConvertUsing<Int32ToSByteConverter>());
            Field(o, "Podmiot.Nip", "NIP podatnika", typeof(string), true, m => m.Property(x => x.Podmiot.NIP), s => s.Property(x => x.Podmiot1.IdentyfikatorPodmiotu.NIP));
            Field(o, "Podmiot.Nazwa", "Pełna nazwa podmiotu", typeof(string), true, m => m.Property(x => x.Podmiot.Nazwa), s => s.Property(x => x.Podmiot1.IdentyfikatorPodmiotu.PelnaNazwa));
            Field(o, "Podmiot.Regon", "REGON podatnika", typeof(string), false, m => m.Property(x => x.Podmiot.Regon), s => s.Property(x => x.Podmiot1.IdentyfikatorPodmiotu.REGON));
            Field(o, "Podmiot.KodKraju", "Symbol kraju", typeof(string), true, m => m.Property(x => x.Podmiot.Adres.KodPanstwa), s => s.Property(x => x.Podmiot1.AdresPodmiotu.KodKraju));
            Field(o, "Podmiot.Wojewodztwo", "Województwo", typeof(string), true, m => m.Property(x => x.Podmiot.Adres.Wojewodztwo), s => s.Property(x => x.Podmiot1.AdresPodmiotu.Wojewodztwo));
            Field(o, "Podmiot.Powiat", "Powiat", typeof(string), true, m => m.Property(x => x.Podmiot.Adres.Powiat), s => s.Property(x => x.Podmiot1.AdresPodmiotu.Powiat));
            Field(o, "Podmiot.Gmina", "Gmina", typeof(string), true, m => m.Property(x => x.Podmiot.Adres.Gmina), s => s.Property(x => x.Podmiot1.AdresPodmiotu.Gmina));
            Field(o, "Podmiot.Ulica", "Ulica", typeof(string), false, m => m.Property(x => x.Podmiot.Adres.Ulica), s => s.Property(x => x.Podmiot1.AdresPodmiotu.Ulica));
            Field(o, "Podmiot.NrDomu", "Numer domu", typeof(string), true, m => m.Property(x => x.Podmiot.Adres.NrDomu), s => s.Property(x => x.Podmiot1.AdresPodmiotu.NrDomu));
            Field(o, "Podmiot.NrLokalu", "Numer lokalu", typeof(string), false, m => m.Property(x => x.Podmiot.Adres.NrLokalu), s => s.Property(x => x.Podmiot1.AdresPodmiotu.NrLokalu));
            Field(o, "Podmiot.Miejscowosc", "Miejscowość", typeof(string), true, m => m.Property(x => x.Podmiot.Adres.Miejscowosc), s => s.Property(x => x.Podmiot1.AdresPodmiotu.Miejscowosc));
            Field(o, "Podmiot.Kod", "Kod pocztowy", typeof(string), true, m => m.Property(x => x.Podmiot.Adres.KodPocztowy), s => s.Property(x => x.Podmiot1.AdresPodmiotu.KodPocztowy));
            Field(o, "Podmiot.Poczta", "Poczta", typeof(string), true, m => m.Property(x => x.Podmiot.Adres.Poczta), s => s.Property(x => x.Podmiot1.AdresPodmiotu.Poczta));
        }

        private static void Field(SectionConfigurator<JpkFa4, JPK, JpkFa4Document> o, string name, string description, Type type, bool required,
            Action<IConfigureModelMapper<JpkFa4>> model, Action<IConfigureSchemaMapper<JPK>> schema)
        {
            o.Field(name, type, f =>
                {
                    f.Description(description);
                    f.IsRequired(required);
                    f.Mapper(model, schema);
                });
        }

        #endregion

        #region J_P_K: the header type and its copies

        // The per-type copies carry values only; they are not shown and have no mapping.
        private void Base1_Field(FieldConfigurator<JpkFa4, JPK, JpkFa4Document> o) => o.IsVisible(false);
        private void Base2_Field(FieldConfigurator<JpkFa4, JPK, JpkFa4Document> o) => o.IsVisible(false);
        private void Base3_Field(FieldConfigurator<JpkFa4, JPK, JpkFa4Document> o) => o.IsVisible(false);
        private void Base4_Field(FieldConfigurator<JpkFa4, JPK, JpkFa4Document> o) => o.IsVisible(false);
        private void NormalNaglowekTyp_Field(FieldConfigurator<JpkFa4, JPK, JpkFa4Document> o) => o.IsVisible(false);
        private void NormalDataWytworzeniaJPK_Field(FieldConfigurator<JpkFa4, JPK, JpkFa4Document> o) => o.IsVisible(false);
        private void NormalDataDo_Field(FieldConfigurator<JpkFa4, JPK, JpkFa4Document> o) => o.IsVisible(false);
        private void NormalDataOd_Field(FieldConfigurator<JpkFa4, JPK, JpkFa4Document> o) => o.IsVisible(false);
        private void NormalKodSystemowy_Field(FieldConfigurator<JpkFa4, JPK, JpkFa4Document> o) => o.IsVisible(false);
        private void NormalWariantFormularza_Field(FieldConfigurator<JpkFa4, JPK, JpkFa4Document> o) => o.IsVisible(false);
        private void NormalCelZlozenia_Field(FieldConfigurator<JpkFa4, JPK, JpkFa4Document> o) => o.IsVisible(false);
        private void NormalDomyslnyKodWaluty_Field(FieldConfigurator<JpkFa4, JPK, JpkFa4Document> o) => o.IsVisible(false);
        private void NormalKodUrzedu_Field(FieldConfigurator<JpkFa4, JPK, JpkFa4Document> o) => o.IsVisible(false);
        private void CorrectionNaglowekTyp_Field(FieldConfigurator<JpkFa4, JPK, JpkFa4Document> o) => o.IsVisible(false);
        private void CorrectionKodSystemowy_Field(FieldConfigurator<JpkFa4, JPK, JpkFa4Document> o) => o.IsVisible(false);
        private void CorrectionWariantFormularza_Field(FieldConfigurator<JpkFa4, JPK, JpkFa4Document> o) => o.IsVisible(false);
        private void CorrectionCelZlozenia_Field(FieldConfigurator<JpkFa4, JPK, JpkFa4Document> o) => o.IsVisible(false);
        private void CorrectionDomyslnyKodWaluty_Field(FieldConfigurator<JpkFa4, JPK, JpkFa4Document> o) => o.IsVisible(false);
        private void CorrectionKodUrzedu_Field(FieldConfigurator<JpkFa4, JPK, JpkFa4Document> o) => o.IsVisible(false);

        /// <summary>
        /// A file built from the model is a normal one.
        /// </summary>
        private static void NaglowekTyp_MapModel(IConfigureModelMapper<JpkFa4> m) => m.Constant(TNaglownekTyp.N.ToString());
        private static void NaglowekTyp_MapSchema(IConfigureSchemaMapper<JPK> s) => s.Ignored();

        // The dates are written to the schema by the Naglowek section; here they are checked.
        private static void DataOd_MapModel(IConfigureModelMapper<JpkFa4> m) => m.Property(x => x.Naglowek.DataOd);
        private static void DataOd_MapSchema(IConfigureSchemaMapper<JPK> s) => s.Ignored();
        private static void DataDo_MapModel(IConfigureModelMapper<JpkFa4> m) => m.Property(x => x.Naglowek.DataDo);
        private static void DataDo_MapSchema(IConfigureSchemaMapper<JPK> s) => s.Ignored();
        private static void DataWytworzeniaJPK_MapModel(IConfigureModelMapper<JpkFa4> m) => m.Property(x => x.Naglowek.DataWytworzeniaJpk);
        private static void DataWytworzeniaJPK_MapSchema(IConfigureSchemaMapper<JPK> s) => s.Ignored();

        private static void KodSystemowy_MapModel(IConfigureModelMapper<JpkFa4> m) => m.Constant("JPK_FA (4)");
        private static void KodSystemowy_MapSchema(IConfigureSchemaMapper<JPK> s) => s.Property(x => x.Naglowek.KodFormularza.kodSystemowy);
        private static void WariantFormularza_MapModel(IConfigureModelMapper<JpkFa4> m) => m.Constant(4);
        private static void WariantFormularza_MapSchema(IConfigureSchemaMapper<JPK> s) => s.Property(x => x.Naglowek.WariantFormularza).ConvertUsing<Int32ToSByteConverter>();
        // The purpose's field has no name of its own (the per-type copies share it), so it can't
        // carry a value to the schema: the Naglowek section's Naglowek.CelZlozenia does.
        private static void CelZlozenia_MapModel(IConfigureModelMapper<JpkFa4> m) => m.Ignored();
        private static void CelZlozenia_MapSchema(IConfigureSchemaMapper<JPK> s) => s.Ignored();

        private void DomyslnyKodWaluty_Field(FieldConfigurator<JpkFa4, JPK, JpkFa4Document> o)
        {
            o.Label("");
            o.SetDictionaryValues(Enum.GetNames(typeof(TKodWaluty)).Cast<object>().ToList());
            o.Map(m => m.Property(x => x.Naglowek.DomyslnyKodWaluty), s => s.Ignored());
        }

        private void KodUrzedu_Field(FieldConfigurator<JpkFa4, JPK, JpkFa4Document> o)
        {
            o.Label("");
            o.Mandatory(true);
            o.Map(m => m.Property(x => x.Naglowek.UrzadSkarbowy.Kod), s => s.Property(x => x.Naglowek.KodUrzedu));
        }

        /// <summary>
        /// Once every value is in the schema: the root's parts are marked present, and the order
        /// lines, collected flat, go to the order of their advance invoice.
        /// </summary>
        private static void AfterDecoding_Schema(JPK s)
        {
            s.NaglowekSpecified = true;
            s.Podmiot1Specified = true;
            s.FakturaSpecified = s.Faktura.Count > 0;
            s.FakturaCtrlSpecified = true;
            s.FakturaWierszSpecified = s.FakturaWiersz.Count > 0;
            s.FakturaWierszCtrlSpecified = true;
            s.ZamowienieSpecified = s.Zamowienie.Count > 0;
            s.ZamowienieCtrlSpecified = s.ZamowienieSpecified;
            foreach (var zamowienie in s.Zamowienie)
            {
                zamowienie.ZamowienieWiersz = s.WierszeZamowien.Where(w => w.NrFakturyZaliczkowej == zamowienie.P_2AZ).ToList();
            }
        }

        #endregion

        #region Faktury

        private void Second_Group(GroupConfigurator<JpkFa4, JPK, JpkFa4Document> o)
        {
            o.Table(JpkFa4Document.SectionNames.Faktura, "Faktury", Faktura_Table);
            o.Section(JpkFa4Document.SectionNames.FakturaCtrl, "Sumy kontrolne faktur", FakturaCtrl_Section);
        }

        private static void Faktura_Table(TableConfigurator<JpkFa4, JPK, JpkFa4Document> t)
        {
            Column(t, F.DalbenoID, typeof(string), Fa(x => x.DalbenoID), s => s.Ignored(), c => c.IsVisible(false));
            Column(t, F.KodWaluty, typeof(string), Fa(x => x.KodWaluty), s => s.ForEach(x => x.Faktura).PropertyAsEnum(x => x.KodWaluty),
                c => { c.IsRequired(true); c.IsEnumeration(true); c.AllowedValues(Enum.GetNames(typeof(TKodWaluty)).Cast<object>().ToList()); });
            Column(t, F.P_1, typeof(DateTime), Fa(x => x.DataWystawienia), FaS(x => x.P_1), c => c.IsRequired(true));
            Column(t, F.P_2A, typeof(string), Fa(x => x.NrFaktury), FaS(x => x.P_2A), c => c.IsRequired(true));
            Column(t, F.P_3A, typeof(string), Fa(x => x.Nabywca.Nazwa), FaS(x => x.P_3A));
            Column(t, F.P_3B, typeof(string), Fa(x => x.Nabywca.Adres), FaS(x => x.P_3B));
            Column(t, F.P_3C, typeof(string), Fa(x => x.Sprzedawca.Nazwa), FaS(x => x.P_3C));
            Column(t, F.P_3D, typeof(string), Fa(x => x.Sprzedawca.Adres), FaS(x => x.P_3D));
            Column(t, F.P_4A, typeof(string), Fa(x => x.Sprzedawca.KodKrajuUE), s => s.ForEach(x => x.Faktura).PropertyAsEnum(x => x.P_4A));
            Column(t, F.P_4B, typeof(string), Fa(x => x.Sprzedawca.Nip), FaS(x => x.P_4B));
            Column(t, F.P_5A, typeof(string), Fa(x => x.Nabywca.KodKrajuUE), s => s.ForEach(x => x.Faktura).PropertyAsEnum(x => x.P_5A));
            Column(t, F.P_5B, typeof(string), Fa(x => x.Nabywca.Nip), FaS(x => x.P_5B));
            Column(t, F.P_6, typeof(DateTime), Fa(x => x.DataZakonczeniaUslugi), FaS(x => x.P_6));
            Column(t, F.P_13_1, typeof(decimal), Fa(x => x.Stawka23.KwotaNetto), FaS(x => x.P_13_1));
            Column(t, F.P_14_1, typeof(decimal), Fa(x => x.Stawka23.KwotaVat), FaS(x => x.P_14_1));
            Column(t, F.P_14_1W, typeof(decimal), Fa(x => x.Stawka23.KwotaVatPLN), FaS(x => x.P_14_1W));
            Column(t, F.P_13_2, typeof(decimal), Fa(x => x.Stawka8.KwotaNetto), FaS(x => x.P_13_2));
            Column(t, F.P_14_2, typeof(decimal), Fa(x => x.Stawka8.KwotaVat), FaS(x => x.P_14_2));
            Column(t, F.P_14_2W, typeof(decimal), Fa(x => x.Stawka8.KwotaVatPLN), FaS(x => x.P_14_2W));
            Column(t, F.P_13_3, typeof(decimal), Fa(x => x.Stawka5.KwotaNetto), FaS(x => x.P_13_3));
            Column(t, F.P_14_3, typeof(decimal), Fa(x => x.Stawka5.KwotaVat), FaS(x => x.P_14_3));
            Column(t, F.P_14_3W, typeof(decimal), Fa(x => x.Stawka5.KwotaVatPLN), FaS(x => x.P_14_3W));
            Column(t, F.P_13_4, typeof(decimal), Fa(x => x.Stawka4.KwotaNetto), FaS(x => x.P_13_4));
            Column(t, F.P_14_4, typeof(decimal), Fa(x => x.Stawka4.KwotaVat), FaS(x => x.P_14_4));
            Column(t, F.P_14_4W, typeof(decimal), Fa(x => x.Stawka4.KwotaVatPLN), FaS(x => x.P_14_4W));
            Column(t, F.P_13_5, typeof(decimal), Fa(x => x.KwotaNettoOSS), FaS(x => x.P_13_5));
            Column(t, F.P_14_5, typeof(decimal), Fa(x => x.KwotaVatOSS), FaS(x => x.P_14_5));
            Column(t, F.P_13_6, typeof(decimal), Fa(x => x.Stawka0.KwotaNetto), FaS(x => x.P_13_6));
            Column(t, F.P_13_7, typeof(decimal), Fa(x => x.StawkaZw.KwotaNetto), FaS(x => x.P_13_7));
            Column(t, F.P_15, typeof(decimal), Fa(x => x.RazemBrutto), FaS(x => x.P_15), c => c.IsRequired(true));
            Column(t, F.P_16, typeof(bool), FaNie, FaS(x => x.P_16));
            Column(t, F.P_17, typeof(bool), FaNie, FaS(x => x.P_17));
            Column(t, F.P_18, typeof(bool), FaNie, FaS(x => x.P_18));
            Column(t, F.P_18A, typeof(bool), Fa(x => x.IsSplitPayment), FaS(x => x.P_18A));
            Column(t, F.P_19, typeof(bool), Fa(x => x.ZwolnienieOdPodatku), FaS(x => x.P_19));
            Column(t, F.P_19A, typeof(string), Fa(x => x.PodstawaZwolnieniaA), FaS(x => x.P_19A));
            Column(t, F.P_19B, typeof(string), Fa(x => x.PodstawaZwolnieniaB), FaS(x => x.P_19B));
            Column(t, F.P_19C, typeof(string), Fa(x => x.PodstawaZwolnieniaC), FaS(x => x.P_19C));
            Column(t, F.P_20, typeof(bool), FaNie, FaS(x => x.P_20));
            Column(t, F.P_20A, typeof(string), m => m.Ignored(), FaS(x => x.P_20A));
            Column(t, F.P_20B, typeof(string), m => m.Ignored(), FaS(x => x.P_20B));
            Column(t, F.P_21, typeof(bool), FaNie, FaS(x => x.P_21));
            Column(t, F.P_21A, typeof(string), m => m.Ignored(), FaS(x => x.P_21A));
            Column(t, F.P_21B, typeof(string), m => m.Ignored(), FaS(x => x.P_21B));
            Column(t, F.P_21C, typeof(string), m => m.Ignored(), FaS(x => x.P_21C));
            Column(t, F.P_22, typeof(bool), FaNie, FaS(x => x.P_22));
            Column(t, F.P_22A, typeof(DateTime), m => m.Ignored(), FaS(x => x.P_22A));
            Column(t, F.P_22B, typeof(string), m => m.Ignored(), FaS(x => x.P_22B));
            Column(t, F.P_22C, typeof(string), m => m.Ignored(), FaS(x => x.P_22C));
            Column(t, F.P_23, typeof(bool), FaNie, FaS(x => x.P_23));
            Column(t, F.P_106E_2, typeof(bool), FaNie, FaS(x => x.P_106E_2));
            Column(t, F.P_106E_3, typeof(bool), FaNie, FaS(x => x.P_106E_3));
            Column(t, F.P_106E_3A, typeof(string), m => m.Ignored(), FaS(x => x.P_106E_3A));
            Column(t, F.RodzajFaktury, typeof(string), Fa(x => x.RodzajFaktury), s => s.ForEach(x => x.Faktura).PropertyAsEnum(x => x.RodzajFaktury),
                c => { c.IsRequired(true); c.IsEnumeration(true); c.AllowedValues(Enum.GetNames(typeof(JPKFakturaRodzajFaktury)).Cast<object>().ToList()); });
            Column(t, F.PrzyczynaKorekty, typeof(string), Fa(x => x.OpisKorekty.PrzyczynaKorekty), FaS(x => x.PrzyczynaKorekty));
            Column(t, F.NrFaKorygowanej, typeof(string), Fa(x => x.OpisKorekty.NrFakturyKorygowanej), FaS(x => x.NrFaKorygowanej));
            Column(t, F.OkresFaKorygowanej, typeof(string), Fa(x => x.OpisKorekty.OkresFakturyKorygowanej), FaS(x => x.OkresFaKorygowanej));
            Column(t, F.NrFaZaliczkowej, typeof(string), Fa(x => x.NumeryPoprzednichZaliczek), FaS(x => x.NrFaZaliczkowej));
        }

        private static void FakturaCtrl_Section(SectionConfigurator<JpkFa4, JPK, JpkFa4Document> o)
        {
            // Filled by JpkFa4Document.CalculateChecksums.
            Field(o, FC.LiczbaFaktur, "Liczba faktur", typeof(int), false, m => m.Ignored(), s => s.Property(x => x.FakturaCtrl.LiczbaFaktur).ConvertUsing(ToText));
            Field(o, FC.WartoscFaktur, "Łączna wartość faktur", typeof(decimal), false, m => m.Ignored(), s => s.Property(x => x.FakturaCtrl.WartoscFaktur));
        }

        private static Action<IConfigureModelMapper<JpkFa4>> Fa<T>(Expression<Func<Model.Faktura, T>> property) => m => m.ForEach(x => x.Faktury).Property(property);

        private static Action<IConfigureSchemaMapper<JPK>> FaS<T>(Expression<Func<JPKFaktura, T>> property) => s => s.ForEach(x => x.Faktura).Property(property);

        /// <summary>
        /// The marks the model holds no value for: not set on any invoice.
        /// </summary>
        private static void FaNie(IConfigureModelMapper<JpkFa4> m) => m.ForEach(x => x.Faktury).UseConstant(false);

        #endregion

        #region Wiersze faktur

        private void Third_Group(GroupConfigurator<JpkFa4, JPK, JpkFa4Document> o)
        {
            o.Table(JpkFa4Document.SectionNames.FakturaWiersz, "Wiersze faktur", FakturaWiersz_Table);
            o.Section(JpkFa4Document.SectionNames.FakturaWierszCtrl, "Sumy kontrolne wierszy faktur", FakturaWierszCtrl_Section);
        }

        private static void FakturaWiersz_Table(TableConfigurator<JpkFa4, JPK, JpkFa4Document> t)
        {
            Column(t, W.DalbenoID, typeof(string), Wi(x => x.DalbenoID), s => s.Ignored(), c => c.IsVisible(false));
            Column(t, W.P_2B, typeof(string), Wi(x => x.NrFaktury), WiS(x => x.P_2B), c => c.IsRequired(true));
            Column(t, W.P_7, typeof(string), Wi(x => x.NazwaTowaru), WiS(x => x.P_7));
            Column(t, W.P_8A, typeof(string), Wi(x => x.Jednostka), WiS(x => x.P_8A));
            Column(t, W.P_8B, typeof(decimal), Wi(x => x.Ilosc), WiS(x => x.P_8B));
            Column(t, W.P_9A, typeof(decimal), Wi(x => x.CenaNetto), WiS(x => x.P_9A));
            Column(t, W.P_9B, typeof(decimal), Wi(x => x.CenaBrutto), WiS(x => x.P_9B));
            Column(t, W.P_10, typeof(decimal), Wi(x => x.KwotaRabatu), WiS(x => x.P_10));
            Column(t, W.P_11, typeof(decimal), Wi(x => x.WartoscNetto), WiS(x => x.P_11));
            Column(t, W.P_11A, typeof(decimal), Wi(x => x.WartoscBrutto), WiS(x => x.P_11A));
            Column(t, W.P_12, typeof(string), Wi(x => x.StawkaPodatku), s => s.ForEach(x => x.FakturaWiersz).PropertyAsEnum(x => x.P_12),
                c => { c.IsEnumeration(true); c.AllowedValues(Enum.GetValues(typeof(JPKFakturaWierszP_12)).Cast<JPKFakturaWierszP_12>().Select(x => new DefaultEnumConverter<JPKFakturaWierszP_12>().ConvertToDisplayValue(x)).ToList()); });
            Column(t, W.P_12_XII, typeof(decimal), Wi(x => x.StawkaPodatkuOSS), WiS(x => x.P_12_XII));
        }

        private static void FakturaWierszCtrl_Section(SectionConfigurator<JpkFa4, JPK, JpkFa4Document> o)
        {
            // Filled by JpkFa4Document.CalculateChecksums.
            Field(o, WC.LiczbaWierszyFaktur, "Liczba wierszy faktur", typeof(int), false, m => m.Ignored(), s => s.Property(x => x.FakturaWierszCtrl.LiczbaWierszyFaktur).ConvertUsing(ToText));
            Field(o, WC.WartoscWierszyFaktur, "Łączna wartość netto wierszy faktur", typeof(decimal), false, m => m.Ignored(), s => s.Property(x => x.FakturaWierszCtrl.WartoscWierszyFaktur).ConvertUsing(ToAmount));
        }

        private static Action<IConfigureModelMapper<JpkFa4>> Wi<T>(Expression<Func<PozycjaFaktury, T>> property) => m => m.ForEach(x => x.WierszeFaktur).Property(property);

        private static Action<IConfigureSchemaMapper<JPK>> WiS<T>(Expression<Func<JPKFakturaWiersz, T>> property) => s => s.ForEach(x => x.FakturaWiersz).Property(property);

        #endregion

        #region Zamowienia

        private void Fourth_Group(GroupConfigurator<JpkFa4, JPK, JpkFa4Document> o)
        {
            o.Table(JpkFa4Document.SectionNames.Zamowienie, "Zamówienia", Zamowienie_Table);
            o.Section(JpkFa4Document.SectionNames.ZamowienieCtrl, "Sumy kontrolne zamówień", ZamowienieCtrl_Section);
        }

        private static void Zamowienie_Table(TableConfigurator<JpkFa4, JPK, JpkFa4Document> t)
        {
            Column(t, Z.DalbenoID, typeof(string), m => m.ForEach(x => x.Zamowienia).Property(x => x.DalbenoId), s => s.Ignored(), c => c.IsVisible(false));
            Column(t, Z.P_2AZ, typeof(string), m => m.ForEach(x => x.Zamowienia).Property(x => x.NrFakturyZaliczkowej), s => s.ForEach(x => x.Zamowienie).Property(x => x.P_2AZ), c => c.IsRequired(true));
            Column(t, Z.WartoscZamowienia, typeof(decimal), m => m.ForEach(x => x.Zamowienia).Property(x => x.WartoscBrutto), s => s.ForEach(x => x.Zamowienie).Property(x => x.WartoscZamowienia).ConvertUsing(ToAmount));
        }

        private static void ZamowienieCtrl_Section(SectionConfigurator<JpkFa4, JPK, JpkFa4Document> o)
        {
            Field(o, ZC.LiczbaZamowien, "Liczba zamówień", typeof(int), false, m => m.Property(x => x.Zamowienia.Count), s => s.Property(x => x.ZamowienieCtrl.LiczbaZamowien).ConvertUsing(ToText));
            Field(o, ZC.WartoscZamowien, "Łączna wartość zamówień", typeof(decimal), false, m => m.Property(x => x.Zamowienia.Sum(z => z.WartoscBrutto)), s => s.Property(x => x.ZamowienieCtrl.WartoscZamowien).ConvertUsing(ToAmount));
        }

        #endregion

        #region Wiersze zamowien

        private void Fifth_Group(GroupConfigurator<JpkFa4, JPK, JpkFa4Document> o)
        {
            o.Table(JpkFa4Document.SectionNames.WierszeZamowien, "Wiersze zamówień", WierszeZamowien_Table);
        }

        private static void WierszeZamowien_Table(TableConfigurator<JpkFa4, JPK, JpkFa4Document> t)
        {
            Column(t, ZW.DalbenoID, typeof(string), Zw(x => x.DalbenoId), s => s.Ignored(), c => c.IsVisible(false));
            Column(t, ZW.NrFakturyZaliczkowej, typeof(string), Zw(x => x.NrFakturyZaliczkowej), ZwS(x => x.NrFakturyZaliczkowej), c => c.IsRequired(true));
            Column(t, ZW.P_7Z, typeof(string), Zw(x => x.NazwaTowaru), ZwS(x => x.P_7Z));
            Column(t, ZW.P_8AZ, typeof(string), Zw(x => x.Jednostka), ZwS(x => x.P_8AZ));
            Column(t, ZW.P_8BZ, typeof(decimal), Zw(x => x.Ilosc), ZwS(x => x.P_8BZ));
            Column(t, ZW.P_9AZ, typeof(decimal), Zw(x => x.NetPrice), ZwS(x => x.P_9AZ));
            Column(t, ZW.P_11NettoZ, typeof(decimal), Zw(x => x.NetValue), ZwS(x => x.P_11NettoZ));
            Column(t, ZW.P_11VatZ, typeof(decimal), Zw(x => x.VatValue), ZwS(x => x.P_11VatZ));
            Column(t, ZW.P_12Z, typeof(string), Zw(x => x.VatRate), s => s.ForEach(x => x.WierszeZamowien).PropertyAsEnum(x => x.P_12Z));
            Column(t, ZW.P_12Z_XII, typeof(decimal), Zw(x => x.StawkaPodatkuOSS), ZwS(x => x.P_12Z_XII));
        }

        private static Action<IConfigureModelMapper<JpkFa4>> Zw<T>(Expression<Func<PozycjaZamowienia, T>> property) => m => m.ForEach(x => x.WierszeZamowien).Property(property);

        private static Action<IConfigureSchemaMapper<JPK>> ZwS<T>(Expression<Func<JPKZamowienieZamowienieWiersz, T>> property) => s => s.ForEach(x => x.WierszeZamowien).Property(property);

        #endregion

        private static void Column(TableConfigurator<JpkFa4, JPK, JpkFa4Document> t, string name, Type type,
            Action<IConfigureModelMapper<JpkFa4>> model, Action<IConfigureSchemaMapper<JPK>> schema,
            Action<ColumnConfigurator<JpkFa4, JPK, JpkFa4Document>>? configure = null)
        {
            t.Column(name, type, c =>
                {
                    c.Mapper(model, schema);
                    configure?.Invoke(c);
                });
        }

        /// <summary>
        /// An amount the schema always holds: none entered is 0.
        /// </summary>
        private static decimal ToAmount(object value) => value == null ? 0m : Convert.ToDecimal(value, CultureInfo.InvariantCulture);

        /// <summary>
        /// A count as the schema's nonNegativeInteger text.
        /// </summary>
        private static string ToText(object value) => value == null ? null! : Convert.ToString(value, CultureInfo.InvariantCulture);
    }
}
