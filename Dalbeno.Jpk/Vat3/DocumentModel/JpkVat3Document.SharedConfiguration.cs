/*
 * Builds one shared mapping between the VAT model (JpkVat) and the generated JPK schema type. The
 * static constructor builds it once through Create and publishes it as Instance. Create marks
 * which schema sections are emitted and maps fixed form codes. It adds control totals for the
 * sales and purchase rows, orders the reporting period, and copies the entity name and filing
 * purpose. It also numbers the rows.
 */
using System;
using System.Linq;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Helpers;
using Dalbeno.Jpk.Common.Model.Vat;
using Dalbeno.Jpk.Vat3.Schema;

namespace Dalbeno.Jpk.Vat3.DocumentModel
{
    public partial class JpkVat3Document : JpkDocument<JpkVat, JPK>
    {
        /// <summary>
        /// The rules are attached to the model through ConfigureDocument, so the returned model
        /// carries them; the chained builder is only used to keep adding rules.
        /// </summary>
        private static JpkVat3Document Create()
        {
            var model = new JpkVat3Document();
            var document = model.ConfigureDocument(config => config
                .Model(o => { })
                .Schema(o =>
                {
                    // The header and Podmiot1 are always flagged as specified, whatever the source
                    // data holds.
                    o.NaglowekSpecified = true;
                    o.Naglowek.KodFormularzaSpecified = true;
                    o.Naglowek.KodFormularza.ValueSpecified = true;
                    o.Naglowek.NazwaSystemuSpecified = true;
                    o.Naglowek.CelZlozeniaSpecified = true;
                    o.Podmiot1Specified = true;

                    // Each row list and its control element are emitted only when that list has
                    // rows; an empty list drops both, so no control total appears without rows.
                    o.SprzedazWierszSpecified = o.SprzedazWiersz.Count > 0;
                    o.SprzedazCtrlSpecified = o.SprzedazWiersz.Count > 0;
                    o.ZakupWierszSpecified = o.ZakupWiersz.Count > 0;
                    o.ZakupCtrlSpecified = o.ZakupWiersz.Count > 0;
                })
                .Map(o => o.Constant("VAT (3)"), o => o.Property(x => x.Naglowek.KodFormularza.kodSystemowy))
                .Map(o => o.Constant("1-1E"), o => o.Property(x => x.Naglowek.KodFormularza.wersjaSchemy))
                .Map(o => o.Constant(3), o => o.Property(x => x.WierszCount)));

            //Ctrl
            document
                .Group(src => src.SprzedazWiersz, dest => dest.SprzedazCtrl.KwotaK,
                    src => src.K_19 + src.K_20 + src.K_21 + src.K_22 + src.K_23 + src.K_24 + src.K_25 + src.K_26 +
                           src.K_27 + src.K_28 + src.K_29)
                .Group(src => src.ZakupWiersz, dest => dest.ZakupCtrl.KwotaK,
                    src => src.K_43 + src.K_44 + src.K_45 + src.K_46 + src.K_47 + src.K_48)
                .ModifyComposite(
                    o =>
                        new[] {o.JpkNaglowek.OkresSprawozdawczyOd, o.JpkNaglowek.OkresSprawozdawczyDo}.Min()
                            .ToXmlNullable(), (p, o) => p.Naglowek.OkresSprawozdawczyOd)
                .ModifyComposite(
                    o =>
                        new[] {o.JpkNaglowek.OkresSprawozdawczyOd, o.JpkNaglowek.OkresSprawozdawczyDo}.Max()
                            .ToXmlNullable(), (p, o) => p.Naglowek.OkresSprawozdawczyDo)
                .ModifyComposite(x => x.Podmiot.Nazwa, (p, o) => p.Podmiot1.PelnaNazwa)
                .ModifyComposite(x => x.Naglowek.CelZlozenia, (p, o) => p.Naglowek.CelZlozenia.p_7)
                .ModifyComposite(x => string.Concat("JPKVAT3", DateTime.Now.ToString("yyyyMMddHHmmssffff")),
                    (p, o) => new
                    {
                        SprzedazWiersz = p.SprzedazWiersz.Each(r => r.LpSprzedazy.Value = (p.SprzedazWiersz.IndexOf(r) + 1).ToString()),
                        ZakupWiersz = p.ZakupWiersz.Each(r => r.LpZakupu.Value =(p.ZakupWiersz.IndexOf(r) + 1).ToString())
                    }, (p, i) => p.Naglowek.CelZlozenia.p_7 == 1, o => o.Image);

            return model;
        }


        public static JpkVat3Document Instance { get; private set; }

        /// <summary>
        /// A static constructor runs once, before Instance is first read, so every caller shares
        /// the same configured document.
        /// </summary>
        static JpkVat3Document()
        {
            Instance = Create();
        }
    }
}
