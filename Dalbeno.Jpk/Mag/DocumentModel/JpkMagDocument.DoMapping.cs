/*
 * Turns the in-memory JpkMag model into the schema-generated JPK object for a JPK_MAG warehouse
 * report. DoMapping registers rules on Mapper. Header and entity fields are either copied from the
 * model or fixed to constants. Each of the four movement sections (MM, PZ, RW, WZ) has its rows
 * converted one to one and gets a control record of sums taken over the source rows. AfterMapping
 * then sets the serializer's Specified flags on the mapped result. It reads the row lists that the
 * collection rules fill, so those lists must exist by then. Sections with no rows are left out,
 * while header, entity and Magazyn are always marked present.
 */
using System.Linq;
using Dalbeno.Jpk.Common;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Mapping.Converters;
using Dalbeno.Jpk.Common.Mapping.Extensions;
using Dalbeno.Jpk.Common.Model.Mag;
using Dalbeno.Jpk.Mag.Schema;

namespace Dalbeno.Jpk.Mag.DocumentModel
{
    /// <summary>
    /// Binds the generic JpkDocument base to JpkMag as the source model and JPK as the serializable
    /// target. Only the two overrides below are specific to this report type.
    /// </summary>
    public class JpkMagDocument : JpkDocument<JpkMag, JPK>
    {
        /// <summary>
        /// Only registers configuration: the lambdas are handed to Mapper and are not run here, so
        /// no model instance is read in this method. Each section is configured by its own
        /// ConfigureCollection call. A new section therefore needs its own block here and matching
        /// flags in AfterMapping.
        /// </summary>
        protected override void DoMapping()
        {
            // Lambdas on Property and PropertyAsEnum name the JPK target, From names the JpkMag
            // source, and Constant gives the same value for every document. The form code strings,
            // schema version and variant are fixed. Dates, currency, tax office code, NIP and full
            // name come from the model. WariantFormularza and CelZlozenia are ints on the model
            // side and pass through Int32ToSByteConverter. PropertyAsEnum is used for enum-typed
            // schema fields, with the form code pinned to the JPK_MAG member.
            Mapper.CreateMap<JpkMag, JPK>()
                .Property(s => s.Naglowek.KodFormularza.kodSystemowy)
                    .Constant("JPK_MAG (1)")
                .Property(s => s.Naglowek.KodFormularza.wersjaSchemy)
                    .Constant("1-0")
                .Property(s => s.Naglowek.WariantFormularza)
                    .Constant(1)
                    .ConvertUsing<Int32ToSByteConverter>()
                .Property(s => s.Naglowek.CelZlozenia)
                    .From(m => m.Naglowek.CelZlozenia)
                    .ConvertUsing<Int32ToSByteConverter>()
                .PropertyAsEnum(s => s.Naglowek.KodFormularza.Value)
                    .Constant(Common.Schema.TKodFormularza.JPK_MAG)
                .Property(s => s.Naglowek.DataWytworzeniaJPK)
                    .From(m => m.Naglowek.DataWytworzeniaJpk)
                .Property(s => s.Naglowek.DataOd)
                    .From(m => m.Naglowek.DataOd)
                .Property(s => s.Naglowek.DataDo)
                    .From(m => m.Naglowek.DataDo)
                .PropertyAsEnum(s => s.Naglowek.DomyslnyKodWaluty)
                    .From(m => m.Naglowek.DomyslnyKodWaluty)
                .PropertyAsEnum(s => s.Naglowek.KodUrzedu)
                    .From(m => m.Naglowek.UrzadSkarbowy.Kod)
                .Property(s => s.Podmiot1.IdentyfikatorPodmiotu.NIP)
                    .From(m => m.Podmiot.NIP)
                .Property(s => s.Podmiot1.IdentyfikatorPodmiotu.PelnaNazwa)
                    .From(m => m.Podmiot.Nazwa);

            // MM section: the Map step builds MMCtrl from the whole model's MM list, so every
            // total covers all source rows. For example, rows with Roznica 5 and -2 give
            // MMRoznicaSum 3, and an empty list gives zeros because LINQ Sum over no items is 0.
            // Each source row becomes one MMWartosc entry in the same order, and ToList
            // materialises them at mapping time. PrzychodRozchod is derived, not copied, as the
            // row's income value minus its outgoing value. For example, 100 in and 30 out gives
            // 70, and a pure issue of 40 gives -40.
            Mapper.ConfigureCollection<JpkMag, JPK>(coll =>
                                                    coll.Collection(m => m.MM, s => s.MM.MMWartosc)
                                                        .Map((s, m) =>
                                                             s.MM.MMCtrl = new JpkMag.JPKMagMM.JPKMagMM_Ctrl
                                                             {
                                                                 MMRoznicaSum = m.MM.Sum(wiersz => wiersz.Roznica),
                                                                 MMWartoscPrzychodowSum = m.MM.Sum(wiersz => wiersz.WartoscPrzychodu),
                                                                 MMWartoscRozchodowSum = m.MM.Sum(wiersz => wiersz.WartoscRozchodu)
                                                             })
                                                        .Property(s => s.MM.MMWartosc)
                                                            .From(m => m.Select(externwiersz => new JpkMag.JPKMagMM.JPKMagMM_Wartosc
                                                            {
                                                                Data = externwiersz.Data,
                                                                Indeks = externwiersz.Indeks,
                                                                Nazwa = externwiersz.Nazwa,
                                                                NrDokumentu = externwiersz.NrDokumentu,
                                                                NrKontrahenta = externwiersz.NrKontrahenta,
                                                                NrMMWewn = externwiersz.NrMMWewn
                                                            }.Set((s, mWiersz) => s.PrzychodRozchod = externwiersz.WartoscPrzychodu - externwiersz.WartoscRozchodu))
                                                                                      .ToList())
            );

            // PZ section: both the row Kwota and PZWartoscSum come from the source Wartosc. The
            // control total therefore equals the sum of Kwota over the mapped rows; for example,
            // rows of 120 and 80 give PZWartoscSum 200. The evidence price, quantity and evidence
            // value go to the PZ-prefixed fields, and NrWewn goes to NrWewnetrzny.
            Mapper.ConfigureCollection<JpkMag, JPK>(coll =>
                                                    coll.Collection(m => m.PZ, s => s.PZ.PZWartosc)
                                                        .Map((s, m) =>
                                                             s.PZ.PZCtrl = new JpkMag.JPKMagPZ.JPKMagPZ_Ctrl
                                                             {
                                                                 PZWartoscSum = m.PZ.Sum(wiersz => wiersz.Wartosc)
                                                             })
                                                        .Property(s => s.PZ.PZWartosc)
                                                            .From(m => m.Select(externwiersz => new JpkMag.JPKMagPZ.JPKMagPZ_Wartosc
                                                            {
                                                                Data = externwiersz.Data,
                                                                Indeks = externwiersz.Indeks,
                                                                Kwota = externwiersz.Wartosc,
                                                                Nazwa = externwiersz.Nazwa,
                                                                Nr = externwiersz.Nr,
                                                                NrDokumentu = externwiersz.NrDokumentu,
                                                                NrKontrahenta = externwiersz.NrKontrahenta,
                                                                NrWewnetrzny = externwiersz.NrWewn,
                                                                PZCenaEwid = externwiersz.CenaEwid,
                                                                PZIlosc = externwiersz.Ilosc,
                                                                PZValue = externwiersz.WartoscEwid
                                                            }).ToList())
            );

            // RW section: Kwota and RWWartoscSum both take WartoscRozchodu, so the control total
            // is the sum of outgoing values. For example, rows of 15 and 25 give RWWartoscSum 40.
            // Evidence price, quantity and evidence value map to the RW-prefixed fields.
            Mapper.ConfigureCollection<JpkMag, JPK>(coll =>
                                                    coll.Collection(m => m.RW, s => s.RW.RWWartosc)
                                                        .Map((s, m) =>
                                                             s.RW.RWCtrl = new JpkMag.JPKMagRW.JPKMagRW_Ctrl
                                                             {
                                                                 RWWartoscSum = m.RW.Sum(wiersz => wiersz.WartoscRozchodu)
                                                             })
                                                        .Property(s => s.RW.RWWartosc)
                                                            .From(m => m.Select(externwiersz => new JpkMag.JPKMagRW.JPKMagRW_Wartosc
                                                                                                {
                                                                                                    Data = externwiersz.Data,
                                                                                                    Indeks = externwiersz.Indeks,
                                                                                                    Kwota = externwiersz.WartoscRozchodu,
                                                                                                    Nazwa = externwiersz.Nazwa,
                                                                                                    Nr = externwiersz.Nr,
                                                                                                    NrDokumentu = externwiersz.NrDokumentu,
                                                                                                    NrKontrahenta = externwiersz.NrKontrahenta,
                                                                                                    NrWewnetrzny = externwiersz.NrWewn,
                                                                                                    RWCenaEwid = externwiersz.CenaEwid,
                                                                                                    RWIlosc = externwiersz.Ilosc,
                                                                                                    RWValue = externwiersz.WartoscEwid
                                                                                                }).ToList())
            );

            // WZ section follows the RW pattern: Kwota and WZWartoscSum both come from
            // WartoscRozchodu, so the control value equals the sum of row amounts. The evidence
            // fields go to the WZ-prefixed names.
            Mapper.ConfigureCollection<JpkMag, JPK>(coll =>
                                                    coll.Collection(m => m.WZ, s => s.WZ.WZWartosc)
                                                        .Map((s, m) =>
                                                             s.WZ.WZCtrl = new JpkMag.JPKMagWZ.JPKMagWZ_Ctrl
                                                             {
                                                                 WZWartoscSum = m.WZ.Sum(wiersz => wiersz.WartoscRozchodu)
                                                             })
                                                        .Property(s => s.WZ.WZWartosc)
                                                            .From(m => m.Select(externwiersz => new JpkMag.JPKMagWZ.JPKMagWZ_Wartosc
                                                            {
                                                                Data = externwiersz.Data,
                                                                Indeks = externwiersz.Indeks,
                                                                Kwota = externwiersz.WartoscRozchodu,
                                                                Nazwa = externwiersz.Nazwa,
                                                                Nr = externwiersz.Nr,
                                                                NrDokumentu = externwiersz.NrDokumentu,
                                                                NrKontrahenta = externwiersz.NrKontrahenta,
                                                                NrWewnetrzny = externwiersz.NrWewn,
                                                                WZCenaEwid = externwiersz.CenaEwid,
                                                                WZIlosc = externwiersz.Ilosc,
                                                                WZValue = externwiersz.WartoscEwid
                                                            }).ToList())
            );
        }

        /// <summary>
        /// Receives the JPK object produced by the rules above and sets the Specified companion
        /// flags. XmlSerializer writes an optional member only when its companion flag is true. If
        /// a flag were left false, the matching element would be missing from the XML even though
        /// it holds data.
        /// </summary>
        protected override void AfterMapping(JPK serializableObj)
        {
            // Header and entity flags, including the nested form code and its Value, are set
            // unconditionally. These elements are written even if some mapped values were left at
            // defaults.
            serializableObj.NaglowekSpecified = true;
            serializableObj.Naglowek.KodFormularzaSpecified = true;
            serializableObj.Naglowek.KodFormularza.ValueSpecified = true;
            serializableObj.Podmiot1Specified = true;
            serializableObj.Podmiot1.AdresPodmiotuSpecified = true;
            serializableObj.Podmiot1.IdentyfikatorPodmiotuSpecified = true;

            // Magazyn is marked present unconditionally, like the header; it does not depend on
            // how many sections hold rows.
            serializableObj.MagazynSpecified = true;

            // Each section's presence is decided by its row count: with zero MMWartosc rows,
            // MMSpecified is false and the whole MM element is omitted. Reading Count requires MM
            // and MMWartosc to be non-null here, otherwise a NullReferenceException is thrown. The
            // child flags below are always true, but they only matter when the parent section is
            // written.
            serializableObj.MMSpecified = serializableObj.MM.MMWartosc.Count > 0;
            serializableObj.MM.MMCtrlSpecified = true;
            serializableObj.MM.MMWartoscSpecified = true;
            serializableObj.MM.MMWierszSpecified = true;

            // Same rule for PZ. For example, three mapped rows make PZSpecified true, so the rows
            // and the PZCtrl total are written together. With none, PZ is dropped despite its
            // inner flags.
            serializableObj.PZSpecified = serializableObj.PZ.PZWartosc.Count > 0;
            serializableObj.PZ.PZCtrlSpecified = true;
            serializableObj.PZ.PZWartoscSpecified = true;
            serializableObj.PZ.PZWierszSpecified = true;

            // RW is included only when at least one RWWartosc row was mapped. Its control and row
            // flags are set either way.
            serializableObj.RWSpecified = serializableObj.RW.RWWartosc.Count > 0;
            serializableObj.RW.RWCtrlSpecified = true;
            serializableObj.RW.RWWartoscSpecified = true;
            serializableObj.RW.RWWierszSpecified = true;

            // WZ uses the same count test, so an empty WZ list removes the section along with its
            // control record.
            serializableObj.WZSpecified = serializableObj.WZ.WZWartosc.Count > 0;
            serializableObj.WZ.WZCtrlSpecified = true;
            serializableObj.WZ.WZWartoscSpecified = true;
            serializableObj.WZ.WZWierszSpecified = true;
        }
    }
}
