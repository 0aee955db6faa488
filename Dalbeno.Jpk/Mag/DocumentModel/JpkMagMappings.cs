using System.Linq;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Mapping.Converters;
using Dalbeno.Jpk.Common.Model.Mag;
using Dalbeno.Jpk.Mag.Schema;

namespace Dalbeno.Jpk.Mag.DocumentModel
{
    /// <summary>
    /// The model and the schema member of each header, subject and MM control field of
    /// JpkMagDocument, named alike on both sides.
    /// </summary>
    internal static class JpkMagMappings
    {
        public static void HeaderKodFormularza(this IConfigureModelMapper<JpkMag> m) => m.Constant(TKodFormularza.JPK_MAG.ToString());
        public static void HeaderKodFormularza(this IConfigureSchemaMapper<JPK> s) => s.Property(x => x.Naglowek.KodFormularza).ConvertUsing<KodFormularzaConverter>();

        /// <summary>
        /// JPK_MAG(1) has one variant.
        /// </summary>
        public static void HeaderWariantFormularza(this IConfigureModelMapper<JpkMag> m) => m.Constant(1);
        public static void HeaderWariantFormularza(this IConfigureSchemaMapper<JPK> s) => s.Property(x => x.Naglowek.WariantFormularza).ConvertUsing<Int32ToSByteConverter>();

        public static void HeaderCelZlozenia(this IConfigureModelMapper<JpkMag> m) => m.Property(x => x.Naglowek.CelZlozenia);
        public static void HeaderCelZlozenia(this IConfigureSchemaMapper<JPK> s) => s.Property(x => x.Naglowek.CelZlozenia).ConvertUsing<Int32ToSByteConverter>();

        public static void HeaderDataWytworzeniaJpk(this IConfigureModelMapper<JpkMag> m) => m.Property(x => x.Naglowek.DataWytworzeniaJpk);
        public static void HeaderDataWytworzeniaJpk(this IConfigureSchemaMapper<JPK> s) => s.Property(x => x.Naglowek.DataWytworzeniaJPK);

        public static void HeaderDataOd(this IConfigureModelMapper<JpkMag> m) => m.Property(x => x.Naglowek.DataOd);
        public static void HeaderDataOd(this IConfigureSchemaMapper<JPK> s) => s.Property(x => x.Naglowek.DataOd);

        public static void HeaderDataDo(this IConfigureModelMapper<JpkMag> m) => m.Property(x => x.Naglowek.DataDo);
        public static void HeaderDataDo(this IConfigureSchemaMapper<JPK> s) => s.Property(x => x.Naglowek.DataDo);

        public static void HeaderDomyslnyKodWaluty(this IConfigureModelMapper<JpkMag> m) => m.Property(x => x.Naglowek.DomyslnyKodWaluty);
        public static void HeaderDomyslnyKodWaluty(this IConfigureSchemaMapper<JPK> s) => s.Property(x => x.Naglowek.DomyslnyKodWaluty).ConvertUsing<KodWalutyConverter>();

        /// <summary>
        /// JPK_MAG(1)'s header has no element for the producing system.
        /// </summary>
        public static void HeaderNazwaSystemuInformatycznego(this IConfigureModelMapper<JpkMag> m) => m.Property(x => x.Naglowek.NazwaSystemu);
        public static void HeaderNazwaSystemuInformatycznego(this IConfigureSchemaMapper<JPK> s) => s.Ignored();

        /// <summary>
        /// A model with no tax office leaves the code empty.
        /// </summary>
        public static void HeaderKodUrzedu(this IConfigureModelMapper<JpkMag> m) => m.Property(x => (object)x.Naglowek.UrzadSkarbowy != null ? x.Naglowek.UrzadSkarbowy.Kod : null);
        public static void HeaderKodUrzedu(this IConfigureSchemaMapper<JPK> s) => s.Property(x => x.Naglowek.KodUrzedu).ConvertUsing<KodUrzeduConverter>();

        /// <summary>
        /// Neither the model nor JPK_MAG(1) holds the documents sent.
        /// </summary>
        public static void HeaderPrzeslaneDokumenty(this IConfigureModelMapper<JpkMag> m) => m.Ignored();
        public static void HeaderPrzeslaneDokumenty(this IConfigureSchemaMapper<JPK> s) => s.Ignored();

        public static void HeaderMagazyn(this IConfigureModelMapper<JpkMag> m) => m.Property(x => x.Magazyn);
        public static void HeaderMagazyn(this IConfigureSchemaMapper<JPK> s) => s.Property(x => x.Magazyn);

        public static void PodmiotIdentyfikatorPodmiotuNIP(this IConfigureModelMapper<JpkMag> m) => m.Property(x => x.Podmiot.NIP);
        public static void PodmiotIdentyfikatorPodmiotuNIP(this IConfigureSchemaMapper<JPK> s) => s.Property(x => x.Podmiot1.IdentyfikatorPodmiotu.NIP);

        public static void PodmiotIdentyfikatorPodmiotuPelnaNazwa(this IConfigureModelMapper<JpkMag> m) => m.Property(x => x.Podmiot.Nazwa);
        public static void PodmiotIdentyfikatorPodmiotuPelnaNazwa(this IConfigureSchemaMapper<JPK> s) => s.Property(x => x.Podmiot1.IdentyfikatorPodmiotu.PelnaNazwa);

        /// <summary>
        /// The address is a Polish one (TAdresPolski), so its country is PL.
        /// </summary>
        public static void PodmiotAdresPodmiotuPHKodKraju(this IConfigureModelMapper<JpkMag> m) => m.Constant("PL");
        public static void PodmiotAdresPodmiotuPHKodKraju(this IConfigureSchemaMapper<JPK> s) => s.Property(x => x.Podmiot1.AdresPodmiotu.KodKraju);

        public static void PodmiotAdresPodmiotuPHWojewodztwo(this IConfigureModelMapper<JpkMag> m) => m.Property(x => x.Podmiot.Adres.Wojewodztwo);
        public static void PodmiotAdresPodmiotuPHWojewodztwo(this IConfigureSchemaMapper<JPK> s) => s.Property(x => x.Podmiot1.AdresPodmiotu.Wojewodztwo);

        public static void PodmiotAdresPodmiotuPHPowiat(this IConfigureModelMapper<JpkMag> m) => m.Property(x => x.Podmiot.Adres.Powiat);
        public static void PodmiotAdresPodmiotuPHPowiat(this IConfigureSchemaMapper<JPK> s) => s.Property(x => x.Podmiot1.AdresPodmiotu.Powiat);

        public static void PodmiotAdresPodmiotuPHGmina(this IConfigureModelMapper<JpkMag> m) => m.Property(x => x.Podmiot.Adres.Gmina);
        public static void PodmiotAdresPodmiotuPHGmina(this IConfigureSchemaMapper<JPK> s) => s.Property(x => x.Podmiot1.AdresPodmiotu.Gmina);

        public static void PodmiotAdresPodmiotuPHUlica(this IConfigureModelMapper<JpkMag> m) => m.Property(x => x.Podmiot.Adres.Ulica);
        public static void PodmiotAdresPodmiotuPHUlica(this IConfigureSchemaMapper<JPK> s) => s.Property(x => x.Podmiot1.AdresPodmiotu.Ulica);

        public static void PodmiotAdresPodmiotuPHNrDomu(this IConfigureModelMapper<JpkMag> m) => m.Property(x => x.Podmiot.Adres.NrDomu);
        public static void PodmiotAdresPodmiotuPHNrDomu(this IConfigureSchemaMapper<JPK> s) => s.Property(x => x.Podmiot1.AdresPodmiotu.NrDomu);

        public static void PodmiotAdresPodmiotuPHNrLokalu(this IConfigureModelMapper<JpkMag> m) => m.Property(x => x.Podmiot.Adres.NrLokalu);
        public static void PodmiotAdresPodmiotuPHNrLokalu(this IConfigureSchemaMapper<JPK> s) => s.Property(x => x.Podmiot1.AdresPodmiotu.NrLokalu);

        public static void PodmiotAdresPodmiotuPHMiejscowosc(this IConfigureModelMapper<JpkMag> m) => m.Property(x => x.Podmiot.Adres.Miejscowosc);
        public static void PodmiotAdresPodmiotuPHMiejscowosc(this IConfigureSchemaMapper<JPK> s) => s.Property(x => x.Podmiot1.AdresPodmiotu.Miejscowosc);

        public static void PodmiotAdresPodmiotuPHKodPocztowy(this IConfigureModelMapper<JpkMag> m) => m.Property(x => x.Podmiot.Adres.KodPocztowy);
        public static void PodmiotAdresPodmiotuPHKodPocztowy(this IConfigureSchemaMapper<JPK> s) => s.Property(x => x.Podmiot1.AdresPodmiotu.KodPocztowy);

        public static void PodmiotAdresPodmiotuPHPoczta(this IConfigureModelMapper<JpkMag> m) => m.Property(x => x.Podmiot.Adres.Poczta);
        public static void PodmiotAdresPodmiotuPHPoczta(this IConfigureSchemaMapper<JPK> s) => s.Property(x => x.Podmiot1.AdresPodmiotu.Poczta);

        public static void MMCtrlRows(this IConfigureModelMapper<JpkMag> m) => m.Property(x => x.MM.Count);
        public static void MMCtrlRows(this IConfigureSchemaMapper<JPK> s) => s.Property(x => x.MM.MMCtrl.LiczbaMM);

        public static void MMCtrlSum(this IConfigureModelMapper<JpkMag> m) => m.Property(x => x.MM.Sum(d => d.WartoscMM));
        public static void MMCtrlSum(this IConfigureSchemaMapper<JPK> s) => s.Property(x => x.MM.MMCtrl.SumaMM);

        /// <summary>
        /// The row's value in that column as an amount; an empty cell counts 0.
        /// </summary>
        public static decimal SumValue(this JpkTableRow row, string columnName) => row[columnName].GetValueOrDefault<decimal>();

        /// <summary>
        /// The form code as its text (JPK_MAG); its attributes keep the schema's values.
        /// </summary>
        private sealed class KodFormularzaConverter : IValueConverter<TNaglowekKodFormularza>
        {
            public object ConvertToDisplayValue(TNaglowekKodFormularza value) => value.Value.ToString();

            public TNaglowekKodFormularza ConvertFromDisplayValue(object displayValue) => new TNaglowekKodFormularza
            {
                Value = new DefaultEnumConverter<TKodFormularza>().ConvertFromDisplayValue(displayValue),
                ValueSpecified = true,
                kodSystemowySpecified = true,
                wersjaSchemySpecified = true
            };
        }

        private sealed class KodWalutyConverter : IValueConverter<currCode_Type>
        {
            public object ConvertToDisplayValue(currCode_Type value) => value?.Value;

            public currCode_Type ConvertFromDisplayValue(object displayValue) => new currCode_Type { Value = (string)displayValue };
        }

        private sealed class KodUrzeduConverter : IValueConverter<TKodUS>
        {
            public object ConvertToDisplayValue(TKodUS value) => value?.Value;

            public TKodUS ConvertFromDisplayValue(object displayValue) => new TKodUS { Value = (string)displayValue };
        }
    }
}
