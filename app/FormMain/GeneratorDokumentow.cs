/*
 * A WinForms test form that fills the database with randomly generated documents: external WZ, ZO
 * and FS documents, warehouse PZ, PW, RW and WZ documents, and till receipts. Each generator first
 * reloads the contractor and material lists from the ID ranges typed on the form, then loops,
 * building and saving one document per pass and drawing every random value from the single Random
 * held by the form. The warehouse and receipt generators first draw a sorted set of dates from the
 * date range and save one document per date, advancing the progress bar. The external generators
 * assign no date and report progress in the window title instead. All generation runs inside click
 * handlers on the UI thread, and Application.DoEvents keeps the window repainting between saves.
 */
using System.Data;
using System.Linq;

using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.Models;

using DatabaseLibraries;
using DatabaseLibraries.Cyclic;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.DatabaseObjectProvider.DokumentPWRW;
using DatabaseLibraries.DatabaseObjectProvider.DokumentPZWZ;
using DatabaseLibraries.DatabaseObjectProvider.DokumentyZewnetrzne;
using DatabaseLibraries.DatabaseObjectProvider.Paragony;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace FormMain
{
    /// <summary>
    /// Test form that fills the database with random documents. Contractors and materials are drawn
    /// from the chosen inclusive ID ranges, dates from the chosen range, and all randomness comes
    /// from one shared generator.
    /// </summary>
    public class GeneratorDokumentow : Form
    {
        /// <summary>
        /// Every random draw in the form goes through IloscDokumentow into this one instance, so
        /// for a given seed the generated data depends on the exact order of calls; reordering two
        /// draws changes every value after them.
        /// </summary>
        Random rand;
        /// <summary>
        /// Contractors whose Id lies in the form's range. Each generator reloads this list at its
        /// start, and it stays null until the first generator has run.
        /// </summary>
        private List<CKontrahent> kontrahenci;
        /// <summary>
        /// Materials whose Id lies in the form's range. It is reloaded at the start of each
        /// generator and read through PobierzMaterial when positions are built.
        /// </summary>
        private List<CMaterial> listaMaterialow;
        /// <summary>
        /// Order IDs taken from every row returned by NavBDZleceniaID. No range on the form limits
        /// them.
        /// </summary>
        private List<int> zlecenia;

        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private SimpleButton zlecBudowe;
        private LabelControl labelLiczbaZewWZ;
        /// <summary>
        /// Number of external WZ documents that zlecBudowe_Click saves. It defaults to 100.
        /// </summary>
        private SpinEdit liczbaZewWZ;
        /// <summary>
        /// Lower inclusive bound on contractor Id. It defaults to 1.
        /// </summary>
        private SpinEdit dodKonFrom;
        /// <summary>
        /// Upper inclusive bound on contractor Id. It defaults to 10000.
        /// </summary>
        private SpinEdit dodKonTo;
        private LabelControl labelZakresKontrahentow;
        private LabelControl labelKontrahenciOd;
        private LabelControl labelKontrahenciDo;
        private LabelControl labelMaterialyDo;
        private LabelControl labelMaterialyOd;
        private LabelControl labelZakresMaterialow;
        /// <summary>
        /// Upper inclusive bound on material Id. It defaults to 10000.
        /// </summary>
        private SpinEdit dodMatTo;
        /// <summary>
        /// Lower inclusive bound on material Id. It defaults to 1.
        /// </summary>
        private SpinEdit dodMatFrom;
        private GroupControl grupaKontrahenci;
        private GroupControl grupaMaterialy;
        private GroupControl grupaDaty;
        /// <summary>
        /// End of the date range. DodajPozycjePomiedzyGdzieIleWZ never draws this day itself.
        /// </summary>
        private DateEdit dataKoncowa;
        /// <summary>
        /// Start of the date range. It is the earliest day a warehouse document or receipt can get.
        /// </summary>
        private DateEdit dataPoczatkowa;
        private LabelControl labelZakresDat;
        private LabelControl labelDataDo;
        private LabelControl labelDataOd;
        private SimpleButton dodajWZ;
        private LabelControl labelLiczbaWZ;
        /// <summary>
        /// Read by both DodajWZ and DodajRW, so one value sets the count for both.
        /// </summary>
        private SpinEdit iloscGenerowanychWZ;
        private LabelControl labelLiczbaPZ;
        /// <summary>
        /// Read by both DodajPZ and DodajPW.
        /// </summary>
        private SpinEdit iloscGenerowanychPZ;
        private SimpleButton dodajPZ;
        /// <summary>
        /// Progress bar shared by the PZ, PW, RW, WZ and receipt generators. Each run resets it to
        /// 0 and sets Maximum to its own count.
        /// </summary>
        private ProgressBarControl wykonano;
        private SimpleButton dodajPW;
        private SimpleButton dodajRW;
        private SimpleButton przyciskStartManager;
        private SimpleButton przyciskStopManager;
        private SimpleButton utworzPZO;
        /// <summary>
        /// Number of documents that utworzPZO_Click saves.
        /// </summary>
        private SpinEdit liczbaZewPO;
        private LabelControl labelLiczbaFS;
        private SimpleButton utworzFS;
        /// <summary>
        /// Number of documents that utworzFS_Click saves.
        /// </summary>
        private SpinEdit liczbaFS;
        private LabelControl labelLiczbaPA;
        private SimpleButton dodajPA;
        /// <summary>
        /// Number of receipts that DodajPA saves.
        /// </summary>
        private SpinEdit iloscGenerowanychDokumentow;

        /// <summary>
        /// The controls, the seed and the default date range are all set here, before the form is
        /// shown.
        /// </summary>
        public GeneratorDokumentow()
        {
            // This must run first, because the lines below write to dataPoczatkowa and
            // dataKoncowa, which are null until InitializeComponent creates them.
            InitializeComponent();
            // The seed is the millisecond of the current second, so there are only 1000 distinct
            // seeds. Two forms created at the same millisecond value generate identical data.
            rand = new Random(DateTime.Now.Millisecond);
            // The default range is the current month: the first day, and one month later minus one
            // day. For a 30-day month that is day 1 to day 30. Because the draw excludes the end
            // date, day 30 itself gets no documents.
            dataPoczatkowa.DateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            // AddMonths keeps day 1, so this works for every month length. In a leap-year February
            // the range is the 1st to the 29th.
            dataKoncowa.DateTime = dataPoczatkowa.DateTime.AddMonths(1).AddDays(-1);
        }

        /// <summary>
        /// Saves liczbaZewWZ external WZ documents, each with a random contractor, people, town,
        /// flag, payment method and positions. No document date is assigned here, unlike the
        /// warehouse generators, which give each document a drawn day.
        /// </summary>
        private void zlecBudowe_Click(object sender, EventArgs e)
        {
            // The lists are reloaded on every click, so edited ID ranges take effect at once. Both
            // bounds are inclusive. A range with no matching records leaves an empty list, and the
            // first random pick then fails.
            PobierzListeKontrahentow(DataGettingHelper.ToInt(dodKonFrom.EditValue), DataGettingHelper.ToInt(dodKonTo.EditValue));
            // Contractors are loaded before materials, and both loads finish before the first
            // document is built.
            PobierzListeMaterialow(DataGettingHelper.ToInt(dodMatFrom.EditValue), DataGettingHelper.ToInt(dodMatTo.EditValue));

            // The spinner holds a decimal (100 by default), which is converted to int here. A
            // value of 0 or less skips the loop, and the title goes straight to Gotowe.
            var liczbaDokumentow = DataGettingHelper.ToInt(liczbaZewWZ.EditValue);
            // The loop saves one document per pass and assigns no document date.
            for (var i = 0; i < liczbaDokumentow; i++)
            {
                // A new object is created on each pass, so positions from the previous document
                // never carry over.
                var dokument = new DokumentZewnetrzny();
                // Only this kind, and the extra advance payment in the ZO generator, separate the
                // three external generators.
                dokument.Dokument.RodzajDokumentu = CDokumentZewnetrzny.RodzajDokumentuZewnetrznego.WZ;
                // Currency is fixed at PLN with a rate of 1.0 on every generated document.
                dokument.Dokument.WalutaSymbol = "PLN";
                dokument.Dokument.WalutaKurs = 1.0M;
                // The town is one of eight names, each with a 1 in 8 chance.
                dokument.Dokument.MiejsceWystawienia = PobierzMiastoWystawienia();
                dokument.Dokument.DokumentOdebral = PobierzOsobe();
                // Issuer and receiver are drawn independently, so about 1 in 8 documents names the
                // same person for both.
                dokument.Dokument.DokumentWystawil = PobierzOsobe();
                // A fresh Guid for each document, so no two saved documents share one.
                dokument.Dokument.Guid = Guid.NewGuid();
                // The flag ID comes from the shared database cache, not from the ID ranges on the
                // form.
                dokument.Dokument.IDFlagi = PobierzIdFlagi();
                // Till and entity IDs are fixed at 1 for every external document.
                dokument.Dokument.IDKasy = 1;
                dokument.Dokument.IDPodmiotu = 1;
                // External documents refer to the contractor by Guid, while the warehouse
                // documents and receipts use its Id.
                dokument.Dokument.KontrahentGuid = PobierzGuidKontrahenta();
                dokument.Dokument.ZaplataSposob = PobierzSposobZaplaty(new[]
                    {"Przelew", "Karta debetowa", "Gotówka", "Kompensata", "Zapłata wstrzymana"});
                // Payment term of 0 to 30 days.
                dokument.Dokument.ZaplataDni = IloscDokumentow(31);

                // Between 1 and 10 positions, so no document is saved without lines.
                var iloscPozycji = 1 + IloscDokumentow(10);
                // Each pass draws a fresh material and quantity through PobierzPozycje.
                for (var j = 0; j < iloscPozycji; j++)
                {
                    var pozycja = PobierzPozycje();
                    dokument.Pozycje.Add(pozycja);
                }

                // No exception from the save is caught here. A failure ends the loop and the
                // handler, and the title keeps the last progress message instead of Gotowe.
                DokumentZewnetrzny.ZapiszDokument(dokument);
                // i counts from zero, so with 100 requested the last message reads "Dodano
                // dokument 99 z 100", one less than the number of documents handled.
                Text = string.Format("Dodano dokument {0} z {1}", i, liczbaDokumentow);
                // Pumps the message loop so the title and progress bar repaint while this long run
                // holds the UI thread. Button clicks are processed here as well, so another
                // generator can start mid-run and reload the shared contractor and material lists.
                Application.DoEvents();
            }

            // Reached only after every pass has completed.
            Text = "Gotowe";
        }

        /// <summary>
        /// The five click handlers below forward to their generator methods. The buttons are wired
        /// to them in InitializeComponent.
        /// </summary>
        private void dodajPW_Click(object sender, EventArgs e)
        {
            DodajPW();
        }

        private void dodajPZ_Click(object sender, EventArgs e)
        {
            DodajPZ();
        }

        private void dodajRW_Click(object sender, EventArgs e)
        {
            DodajRW();
        }

        private void dodajWZ_Click(object sender, EventArgs e)
        {
            DodajWZ();
        }

        private void dodajPA_Click(object sender, EventArgs e)
        {
            DodajPA();
        }

        /// <summary>
        /// Picks one element with equal odds, and is also used for people and towns. An empty array
        /// still yields index 0, which is outside the array.
        /// </summary>
        private string PobierzSposobZaplaty(string[] sposoby)
        {
            // The index is uniform over the array. The five payment methods give Next(5), so each
            // index from 0 to 4 has a 1 in 5 chance.
            return sposoby[IloscDokumentow(sposoby.Length)];
        }

        /// <summary>
        /// The ile day offsets are drawn before any document is built, so the date draws come first
        /// in the random sequence. An ile of zero or less returns an empty array, and the caller
        /// then saves nothing.
        /// </summary>
        private DateTime[] DodajPozycjePomiedzyGdzieIleWZ(DateTime odKiedy, DateTime doKiedy, int ile)
        {
            // Days counts whole days, and Random.Next(n) returns 0 to n-1, so the end date itself
            // is never drawn. With the first and last day of a 31-day month the span is 30, and
            // documents fall on days 1 to 30. Equal dates give a span of 0, and every document
            // lands on the start date. An end before the start gives a negative span, which
            // Random.Next rejects with ArgumentOutOfRangeException.
            var dawnoTemu = (doKiedy - odKiedy).Days;
            // The list collects one date per requested document.
            var dzienWZ = new List<DateTime>();
            for (var i = 0; i < ile; i++)
            {
                // The offset counts whole days from odKiedy.
                var dni = IloscDokumentow(dawnoTemu);
                // AddDays keeps the time of day of odKiedy. The callers pass .Date values, so each
                // result is a whole day.
                dzienWZ.Add(odKiedy.AddDays(dni));
            }

            // The dates are sorted ascending so the caller saves documents in date order.
            // Duplicates are kept, so several documents can share one day, and the result always
            // has exactly ile entries.
            return dzienWZ.OrderBy(a => a).ToArray();
        }

        /// <summary>
        /// Returns 0 to ilosc-1 from the shared generator. An argument of 0 returns 0 and a
        /// negative one throws, so any caller that indexes a collection with the result needs that
        /// collection to be non-empty.
        /// </summary>
        private int IloscDokumentow(int ilosc)
        {
            return rand.Next(ilosc);
        }

        /// <summary>
        /// Eight names, each drawn with a 1 in 8 chance on every call.
        /// </summary>
        private string PobierzOsobe()
        {
            return PobierzSposobZaplaty(new[]
            {
                "Jan Kowalski",
                "Adam Nowak",
                "Piotr Nowakowski",
                "Kolech Nowakowski",
                "Grzegorz Kowal",
                "Tadeusz Nowak",
                "Wojciech Nowakowski",
                "Bolesław Kowalski"
            });
        }

        /// <summary>
        /// The issue town is drawn only for the external documents.
        /// </summary>
        private string PobierzMiastoWystawienia()
        {
            return PobierzSposobZaplaty(new[]
            {
                "Płock",
                "Lipno",
                "Lipiny",
                "Spychowo",
                "Rybno",
                "Bulkowo",
                "Zduńska Wola",
                "Kutno"
            });
        }

        /// <summary>
        /// Cache.Flagi is read again on every call, not captured once per run.
        /// </summary>
        private int? PobierzIdFlagi()
        {
            // Needs at least one flag in the cache. An empty cache gives index 0, which does not
            // exist.
            return DatabaseCache.Cache.Flagi[IloscDokumentow(DatabaseCache.Cache.Flagi.Count)].ID;
        }

        /// <summary>
        /// A Guid pick for external documents, drawn from the same list as PobierzIdKontrahenta.
        /// </summary>
        private Guid? PobierzGuidKontrahenta()
        {
            // kontrahenci must already be loaded and non-empty.
            return kontrahenci[IloscDokumentow(kontrahenci.Count)].Guid;
        }

        /// <summary>
        /// An Id pick for PZ, WZ and receipts. PW and RW do not call it.
        /// </summary>
        private int PobierzIdKontrahenta()
        {
            return kontrahenci[IloscDokumentow(kontrahenci.Count)].Id;
        }

        /// <summary>
        /// zlecenia stays null until PobierzListeZLecen has run, so this is usable only inside
        /// DodajPA.
        /// </summary>
        private int PobierzIdZlecenia()
        {
            // The pick is uniform over list entries, so an ID that appeared in the list twice
            // would be drawn twice as often.
            return zlecenia[IloscDokumentow(zlecenia.Count)];
        }

        /// <summary>
        /// Each call picks independently, so one document can hold the same material on several
        /// positions.
        /// </summary>
        private CMaterial PobierzMaterial()
        {
            // listaMaterialow must already be loaded and non-empty.
            return listaMaterialow[IloscDokumentow(listaMaterialow.Count)];
        }

        private void PobierzListeMaterialow(int odNumeru, int doNumeru)
        {
            var dostawca = new MaterialsDictionaryProvider(true, false);
            // The whole dictionary is fetched and the range is applied in memory. With the
            // defaults 1 to 10000 every material with an Id in that range is kept, and a lower
            // bound above the upper bound leaves the list empty.
            listaMaterialow = dostawca.DajMaterialy()
                .Where(a => a.Id >= odNumeru)
                .Where(a => a.Id <= doNumeru)
                .ToList();
        }

        private void PobierzListeKontrahentow(int odNumeru, int doNumeru)
        {
            // A new navigator is created on every reload and disposed in the finally block below.
            var navBDKontrahenci = new NavBDKontrahenci("");
            try
            {
                // The rows are converted by CKontrahent.UtworzDokument before any filtering.
                var listaDokumentow = navBDKontrahenci.AllDataRows();
                // Every row is converted first and filtered by Id afterwards, so the whole table
                // is read whatever the range.
                kontrahenci = listaDokumentow.Select(CKontrahent.UtworzDokument)
                    .Where(a=>a.Id>=odNumeru)
                    .Where(a=>a.Id<=doNumeru)
                    .ToList();
            }
            finally
            {
                // The navigator is disposed even when reading the rows throws.
                navBDKontrahenci.Dispose();
            }
        }

        /// <summary>
        /// Called only from DodajPA, before its date draws and its loop.
        /// </summary>
        private void PobierzListeZLecen()
        {
            // The navigator reads order rows here, and only the ID column of each row is kept.
            var navBDKontrahenci = new NavBDZleceniaID();
            try
            {
                var listaDokumentow = navBDKontrahenci.AllDataRows();
                // zlecenia is filled only here, and only DodajPA calls this method.
                zlecenia = listaDokumentow.Select(a => DataGettingHelper.ToInt(a[CZlecenieSprzedazyBase.NAZWA_ID_ZLECENIA])).ToList();
            }
            finally
            {
                // The navigator is disposed even when reading or converting the rows throws.
                navBDKontrahenci.Dispose();
            }
        }

        /// <summary>
        /// Builds one line of an external document from a random material in the loaded range. The
        /// prices are the material's sale prices, and the after-discount prices repeat them because
        /// Rabat is 0. The quantity is 1 to 100, and VAT is fixed at 23 on every line.
        /// </summary>
        private PozycjaDokumentuZewnetrznego PobierzPozycje()
        {
            // The material is drawn before the quantity inside the initializer, so each position
            // consumes two random values in that order.
            var mater = PobierzMaterial();
            // Every position goes to warehouse 1.
            var dokument = new PozycjaDokumentuZewnetrznego
            {
                IdMagazynu = 1,
                IdMaterialu = mater.Id,
                NazwaTowaru = mater.Nazwa,
                KodTowaru = mater.OznaczenieKodowe,
                Jednostka = mater.Jednostka,
                CenaNetto = mater.CenaSprzedazyNetto,
                CenaNettoPoRabacie = mater.CenaSprzedazyNetto,
                CenaBrutto = mater.CenaSprzedazyBrutto,
                CenaBruttoPoRabacie = mater.CenaSprzedazyBrutto,
                LiczOdCenBrutto = false,
                Ilosc = 1 + IloscDokumentow(100),
                VAT = 23,
                Rabat = 0.00M
            };

            // The caller adds the position to its document.
            return dokument;
        }

        /// <summary>
        /// Saves one PZ per drawn date into warehouse 1, each with 1 to 10 positions built from
        /// random materials, all priced at sale prices with VAT 23.
        /// </summary>
        private void DodajPZ()
        {
            // The contractor list feeds IDKontrahenta below. The material list feeds the
            // positions.
            PobierzListeKontrahentow(DataGettingHelper.ToInt(dodKonFrom.EditValue), DataGettingHelper.ToInt(dodKonTo.EditValue));
            PobierzListeMaterialow(DataGettingHelper.ToInt(dodMatFrom.EditValue), DataGettingHelper.ToInt(dodMatTo.EditValue));

            // Converted from the spinner's decimal EditValue.
            var ileDni = DataGettingHelper.ToInt(iloscGenerowanychPZ.EditValue);

            // The time of day is dropped so the day difference counts whole calendar days and the
            // drawn dates fall at midnight.
            var dataOd = dataPoczatkowa.DateTime.Date;
            var dataDo = dataKoncowa.DateTime.Date;

            // All dates are drawn before the first PZ is built, so the bar's Maximum matches the
            // array length.
            var wszystkieDni = DodajPozycjePomiedzyGdzieIleWZ(dataOd, dataDo, ileDni);
            var dniGotowe = 0;
            // The bar is reset so a later run starts from empty. With 100 documents each save
            // moves it by 1 percent.
            wykonano.EditValue = 0;
            // Maximum equals the requested count, and one document is saved per drawn date, so the
            // bar ends exactly full.
            wykonano.Properties.Maximum = ileDni;
            wykonano.Properties.Minimum = 0;

            // The dates come sorted, so PZ documents are saved in order of their document date.
            foreach (var dzien in wszystkieDni)
            {
                // Warehouse documents come from the UtworzNowy factory, while external documents
                // and receipts use constructors.
                var dokPZ = DokumentPZ.UtworzNowy();
                // The issue date and the creation date both take the drawn day.
                dokPZ.Dokument.Data = dzien;
                dokPZ.Dokument.DataUtworzenia = dzien;
                dokPZ.Dokument.IDFlagi = PobierzIdFlagi();
                // Unlike PW and RW, PZ gets a contractor.
                dokPZ.Dokument.IDKontrahenta = PobierzIdKontrahenta();
                dokPZ.Dokument.DokumentWystawil = PobierzOsobe();
                dokPZ.Dokument.DokumentOdebral = PobierzOsobe();
                dokPZ.Dokument.WalutaSymbol = "PLN";
                dokPZ.Dokument.WalutaKurs = 1.0M;
                dokPZ.Dokument.Tytul = "Przyjęcie towarów na podstawie zlecenia";
                // The print template comes from the shared settings, so it matches the
                // application's default for PZ.
                dokPZ.Dokument.SzablonWydruku = CCommonSettings.DomyslnySzablonPZ;
                dokPZ.Dokument.Usuniety = false;
                dokPZ.Dokument.Wydrukowany = false;
                dokPZ.Dokument.Typ = 0;
                // The audit timestamps record the time of generation, while Data and
                // DataUtworzenia carry the drawn day.
                dokPZ.Dokument.DCDate = DateTime.Now;
                // Creator and modifier IDs are taken from the current user profile, while both
                // names are fixed to Generator.
                dokPZ.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
                dokPZ.Dokument.DCUserName = "Generator";
                dokPZ.Dokument.DMDate = DateTime.Now;
                dokPZ.Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
                dokPZ.Dokument.DMUserName = "Generator";
                // All warehouse documents go to warehouse 1, the same value the position builder
                // uses.
                dokPZ.Dokument.IDMagazynu = 1;

                // Between 1 and 10 positions, so each PZ has at least one line.
                var iloscPozycji = 1 + IloscDokumentow(10);
                for (var j = 0; j < iloscPozycji; j++)
                {
                    // One material per position, drawn from the loaded range.
                    var material = PobierzMaterial();
                    // The fields match PobierzPozycje, but the PZ position type is separate, so
                    // the values are set here directly.
                    var pozycja = new PozycjaPZ
                    {
                        IdMaterialu = material.Id,
                        NazwaTowaru = material.Nazwa,
                        KodTowaru = material.OznaczenieKodowe,
                        Jednostka = material.Jednostka,
                        CenaNetto = material.CenaSprzedazyNetto,
                        CenaNettoPoRabacie = material.CenaSprzedazyNetto,
                        CenaBrutto = material.CenaSprzedazyBrutto,
                        CenaBruttoPoRabacie = material.CenaSprzedazyBrutto,
                        LiczOdCenBrutto = false,
                        Ilosc = 1 + IloscDokumentow(100),
                        VAT = 23,
                        Rabat = 0.00M
                    };
                    // Each position is attached before the document is saved.
                    dokPZ.Pozycje.Add(pozycja);
                }

                // No exception is caught here, so a failed save ends the run with the bar showing
                // the count completed so far.
                DokumentPZ.Zapisz(dokPZ);
                // The counter advances only after a successful save.
                dniGotowe++;
                // The bar shows saved documents, not drawn dates.
                wykonano.EditValue = dniGotowe;
                // Unlike the external generators, this one leaves the window title untouched, and
                // only the bar shows progress.
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Saves one PW per drawn date into warehouse 1. The contractor list is loaded, but no
        /// contractor is assigned to the document.
        /// </summary>
        private void DodajPW()
        {
            // Loaded like in the other generators, although PW assigns no contractor below.
            PobierzListeKontrahentow(DataGettingHelper.ToInt(dodKonFrom.EditValue), DataGettingHelper.ToInt(dodKonTo.EditValue));
            PobierzListeMaterialow(DataGettingHelper.ToInt(dodMatFrom.EditValue), DataGettingHelper.ToInt(dodMatTo.EditValue));

            // The count comes from the PZ spinner, so PZ and PW share one setting.
            var ileDni = DataGettingHelper.ToInt(iloscGenerowanychPZ.EditValue);

            // The time of day is dropped, as in DodajPZ.
            var dataOd = dataPoczatkowa.DateTime.Date;
            var dataDo = dataKoncowa.DateTime.Date;

            // The dates are drawn with the same count that DodajPZ uses.
            var wszystkieDni = DodajPozycjePomiedzyGdzieIleWZ(dataOd, dataDo, ileDni);
            var dniGotowe = 0;
            wykonano.EditValue = 0;
            wykonano.Properties.Maximum = ileDni;
            wykonano.Properties.Minimum = 0;

            foreach (var dzien in wszystkieDni)
            {
                // A new PW comes from the factory on each pass.
                var dokPW = DokumentPW.UtworzNowy();
                dokPW.Dokument.Data = dzien;
                dokPW.Dokument.DataUtworzenia = dzien;
                // The flag is drawn from the cache on each document.
                dokPW.Dokument.IDFlagi = PobierzIdFlagi();
                dokPW.Dokument.DokumentWystawil = PobierzOsobe();
                dokPW.Dokument.DokumentOdebral = PobierzOsobe();
                dokPW.Dokument.WalutaSymbol = "PLN";
                dokPW.Dokument.WalutaKurs = 1.0M;
                // PW carries the same title text as PZ.
                dokPW.Dokument.Tytul = "Przyjęcie towarów na podstawie zlecenia";
                // PW uses its own default print template.
                dokPW.Dokument.SzablonWydruku = CCommonSettings.DomyslnySzablonPW;
                dokPW.Dokument.Usuniety = false;
                dokPW.Dokument.Wydrukowany = false;
                dokPW.Dokument.Typ = 0;
                dokPW.Dokument.DCDate = DateTime.Now;
                dokPW.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
                dokPW.Dokument.DCUserName = "Generator";
                dokPW.Dokument.DMDate = DateTime.Now;
                dokPW.Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
                dokPW.Dokument.DMUserName = "Generator";
                dokPW.Dokument.IDMagazynu = 1;

                // Between 1 and 10 positions per PW.
                var iloscPozycji = 1 + IloscDokumentow(10);
                for (var j = 0; j < iloscPozycji; j++)
                {
                    var material = PobierzMaterial();
                    // Built with the same field values as the PZ positions.
                    var pozycja = new PozycjaPW
                    {
                        IdMaterialu = material.Id,
                        NazwaTowaru = material.Nazwa,
                        KodTowaru = material.OznaczenieKodowe,
                        Jednostka = material.Jednostka,
                        CenaNetto = material.CenaSprzedazyNetto,
                        CenaNettoPoRabacie = material.CenaSprzedazyNetto,
                        CenaBrutto = material.CenaSprzedazyBrutto,
                        CenaBruttoPoRabacie = material.CenaSprzedazyBrutto,
                        LiczOdCenBrutto = false,
                        Ilosc = 1 + IloscDokumentow(100),
                        VAT = 23,
                        Rabat = 0.00M
                    };
                    dokPW.Pozycje.Add(pozycja);
                }

                // The PW is saved with its positions in a single call.
                DokumentPW.Zapisz(dokPW);
                dniGotowe++;
                wykonano.EditValue = dniGotowe;
                // Repaints between saves. The title is not set when the loop ends.
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Saves one RW per drawn date into warehouse 1, with the same position rules as PZ and PW.
        /// </summary>
        private void DodajRW()
        {
            // As in DodajPW, the contractor list is loaded but not used by RW.
            PobierzListeKontrahentow(DataGettingHelper.ToInt(dodKonFrom.EditValue), DataGettingHelper.ToInt(dodKonTo.EditValue));
            PobierzListeMaterialow(DataGettingHelper.ToInt(dodMatFrom.EditValue), DataGettingHelper.ToInt(dodMatTo.EditValue));

            // The count comes from the WZ spinner, which DodajWZ reads as well.
            var ileDni = DataGettingHelper.ToInt(iloscGenerowanychWZ.EditValue);

            // Whole days only, so the drawn dates fall at midnight.
            var dataOd = dataPoczatkowa.DateTime.Date;
            var dataDo = dataKoncowa.DateTime.Date;

            // The count comes from iloscGenerowanychWZ.
            var wszystkieDni = DodajPozycjePomiedzyGdzieIleWZ(dataOd, dataDo, ileDni);
            var dniGotowe = 0;
            wykonano.EditValue = 0;
            wykonano.Properties.Maximum = ileDni;
            wykonano.Properties.Minimum = 0;

            foreach (var dzien in wszystkieDni)
            {
                // A new RW comes from the factory on each pass.
                var dokRW = DokumentRW.UtworzNowy();
                dokRW.Dokument.Data = dzien;
                dokRW.Dokument.DataUtworzenia = dzien;
                // No IDKontrahenta is set on RW.
                dokRW.Dokument.IDFlagi = PobierzIdFlagi();
                dokRW.Dokument.DokumentWystawil = PobierzOsobe();
                dokRW.Dokument.DokumentOdebral = PobierzOsobe();
                dokRW.Dokument.WalutaSymbol = "PLN";
                dokRW.Dokument.WalutaKurs = 1.0M;
                // RW and WZ share this title text.
                dokRW.Dokument.Tytul = "Wydanie towarów na podstawie zlecenia";
                // RW uses its own default print template.
                dokRW.Dokument.SzablonWydruku = CCommonSettings.DomyslnySzablonRW;
                dokRW.Dokument.Usuniety = false;
                dokRW.Dokument.Wydrukowany = false;
                dokRW.Dokument.Typ = 0;
                dokRW.Dokument.DCDate = DateTime.Now;
                dokRW.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
                dokRW.Dokument.DCUserName = "Generator";
                dokRW.Dokument.DMDate = DateTime.Now;
                dokRW.Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
                dokRW.Dokument.DMUserName = "Generator";
                dokRW.Dokument.IDMagazynu = 1;

                var iloscPozycji = 1 + IloscDokumentow(10);
                for (var j = 0; j < iloscPozycji; j++)
                {
                    var material = PobierzMaterial();
                    // Position values follow the same rules as PZ and PW.
                    var pozycja = new PozycjaRW
                    {
                        IdMaterialu = material.Id,
                        NazwaTowaru = material.Nazwa,
                        KodTowaru = material.OznaczenieKodowe,
                        Jednostka = material.Jednostka,
                        CenaNetto = material.CenaSprzedazyNetto,
                        CenaNettoPoRabacie = material.CenaSprzedazyNetto,
                        CenaBrutto = material.CenaSprzedazyBrutto,
                        CenaBruttoPoRabacie = material.CenaSprzedazyBrutto,
                        LiczOdCenBrutto = false,
                        Ilosc = 1 + IloscDokumentow(100),
                        VAT = 23,
                        Rabat = 0.00M
                    };
                    dokRW.Pozycje.Add(pozycja);
                }

                // Progress updates follow, as in the other warehouse generators.
                DokumentRW.Zapisz(dokRW);
                dniGotowe++;
                wykonano.EditValue = dniGotowe;
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Wired to przyciskStartManager. It calls Manager.Start with no checks of its own, so two
        /// clicks call it twice.
        /// </summary>
        private void WystartujManager(object sender, EventArgs e)
        {
            // Runs on the UI thread like every other handler here.
            Manager.Start();
        }

        /// <summary>
        /// Wired to przyciskStopManager. It calls Manager.Stop and does not track whether Start was
        /// called.
        /// </summary>
        private void ZatrzymajManager(object sender, EventArgs e)
        {
            // No state in this form changes.
            Manager.Stop();
        }

        /// <summary>
        /// Works the same way as the external WZ generator, but uses the ZO kind and adds a random
        /// advance payment.
        /// </summary>
        private void utworzPZO_Click(object sender, EventArgs e)
        {
            // The lists are reloaded from the current ranges, as in zlecBudowe_Click.
            PobierzListeKontrahentow(DataGettingHelper.ToInt(dodKonFrom.EditValue), DataGettingHelper.ToInt(dodKonTo.EditValue));
            PobierzListeMaterialow(DataGettingHelper.ToInt(dodMatFrom.EditValue), DataGettingHelper.ToInt(dodMatTo.EditValue));

            // The count comes from liczbaZewPO.
            var liczbaDokumentow = DataGettingHelper.ToInt(liczbaZewPO.EditValue);
            for (var i = 0; i < liczbaDokumentow; i++)
            {
                var dokument = new DokumentZewnetrzny();
                // The document kind is the only other difference from the WZ version.
                dokument.Dokument.RodzajDokumentu = CDokumentZewnetrzny.RodzajDokumentuZewnetrznego.ZO;
                dokument.Dokument.WalutaSymbol = "PLN";
                dokument.Dokument.WalutaKurs = 1.0M;
                dokument.Dokument.MiejsceWystawienia = PobierzMiastoWystawienia();
                dokument.Dokument.DokumentOdebral = PobierzOsobe();
                dokument.Dokument.DokumentWystawil = PobierzOsobe();
                dokument.Dokument.Guid = Guid.NewGuid();
                dokument.Dokument.IDFlagi = PobierzIdFlagi();
                dokument.Dokument.IDKasy = 1;
                dokument.Dokument.IDPodmiotu = 1;
                dokument.Dokument.KontrahentGuid = PobierzGuidKontrahenta();
                // The payment method is chosen from the same five options used by the other
                // external generators.
                dokument.Dokument.ZaplataSposob = PobierzSposobZaplaty(new[]
                    {"Przelew", "Karta debetowa", "Gotówka", "Kompensata", "Zapłata wstrzymana"});
                // Payment term of 0 to 30 days.
                dokument.Dokument.ZaplataDni = IloscDokumentow(31);
                // Advance of 0 to 499 in whole units.
                dokument.Dokument.ZaliczkaBrutto = IloscDokumentow(500);

                // Between 1 and 10 positions, each built by PobierzPozycje.
                var iloscPozycji = 1 + IloscDokumentow(10);
                for (var j = 0; j < iloscPozycji; j++)
                {
                    var pozycja = PobierzPozycje();
                    dokument.Pozycje.Add(pozycja);
                }

                // Saved with the same call as the other external documents.
                DokumentZewnetrzny.ZapiszDokument(dokument);
                // The counter shown is zero-based, as in zlecBudowe_Click.
                Text = string.Format("Dodano dokument {0} z {1}", i, liczbaDokumentow);
                Application.DoEvents();
            }

            // Shown only when every pass completes.
            Text = "Gotowe";
        }

        /// <summary>
        /// Works the same way as the external WZ generator, but uses the FS kind.
        /// </summary>
        private void utworzFS_Click(object sender, EventArgs e)
        {
            // Lists are reloaded on every click.
            PobierzListeKontrahentow(DataGettingHelper.ToInt(dodKonFrom.EditValue), DataGettingHelper.ToInt(dodKonTo.EditValue));
            PobierzListeMaterialow(DataGettingHelper.ToInt(dodMatFrom.EditValue), DataGettingHelper.ToInt(dodMatTo.EditValue));

            // The count comes from liczbaFS.
            var liczbaDokumentow = DataGettingHelper.ToInt(liczbaFS.EditValue);
            for (var i = 0; i < liczbaDokumentow; i++)
            {
                var dokument = new DokumentZewnetrzny();
                // The FS kind is the only field that differs from the WZ generator.
                dokument.Dokument.RodzajDokumentu =
                    CDokumentZewnetrzny.RodzajDokumentuZewnetrznego.FSprzedazyNettoNiezarejestrowanegoWKasieIStawkaRabatu;
                dokument.Dokument.WalutaSymbol = "PLN";
                dokument.Dokument.WalutaKurs = 1.0M;
                dokument.Dokument.MiejsceWystawienia = PobierzMiastoWystawienia();
                dokument.Dokument.DokumentOdebral = PobierzOsobe();
                dokument.Dokument.DokumentWystawil = PobierzOsobe();
                dokument.Dokument.Guid = Guid.NewGuid();
                dokument.Dokument.IDFlagi = PobierzIdFlagi();
                dokument.Dokument.IDKasy = 1;
                dokument.Dokument.IDPodmiotu = 1;
                dokument.Dokument.KontrahentGuid = PobierzGuidKontrahenta();
                dokument.Dokument.ZaplataSposob = PobierzSposobZaplaty(new[]
                    {"Przelew", "Karta debetowa", "Gotówka", "Kompensata", "Zapłata wstrzymana"});
                // No advance payment is set, unlike the ZO generator.
                dokument.Dokument.ZaplataDni = IloscDokumentow(31);

                var iloscPozycji = 1 + IloscDokumentow(10);
                for (var j = 0; j < iloscPozycji; j++)
                {
                    var pozycja = PobierzPozycje();
                    dokument.Pozycje.Add(pozycja);
                }

                // Each FS is saved before the next one is built.
                DokumentZewnetrzny.ZapiszDokument(dokument);
                Text = string.Format("Dodano dokument {0} z {1}", i, liczbaDokumentow);
                Application.DoEvents();
            }

            // Set once the loop completes without an exception.
            Text = "Gotowe";
        }

        /// <summary>
        /// Till receipts. This follows the warehouse generators but also draws an order ID, so the
        /// order list is loaded before the loop. The drawn day is used for both the issue date and
        /// the sale date.
        /// </summary>
        private void DodajPA()
        {
            // Receipts use both a contractor and an order, so two lists plus the order list must
            // be ready before the loop.
            PobierzListeKontrahentow(DataGettingHelper.ToInt(dodKonFrom.EditValue), DataGettingHelper.ToInt(dodKonTo.EditValue));
            PobierzListeMaterialow(DataGettingHelper.ToInt(dodMatFrom.EditValue), DataGettingHelper.ToInt(dodMatTo.EditValue));
            // This must run before the loop, because PobierzIdZlecenia reads zlecenia.
            PobierzListeZLecen();

            // The count comes from iloscGenerowanychDokumentow, the only spinner for receipts.
            var ileDni = DataGettingHelper.ToInt(iloscGenerowanychDokumentow.EditValue);

            var dataOd = dataPoczatkowa.DateTime.Date;
            var dataDo = dataKoncowa.DateTime.Date;

            // The dates are drawn after the order list is loaded. Loading draws no random values,
            // so the date sequence is unaffected.
            var wszystkieDni = DodajPozycjePomiedzyGdzieIleWZ(dataOd, dataDo, ileDni);
            var dniGotowe = 0;
            wykonano.EditValue = 0;
            wykonano.Properties.Maximum = ileDni;
            wykonano.Properties.Minimum = 0;

            foreach (var dzien in wszystkieDni)
            {
                // Receipts are built with a constructor, not a factory, and saved through
                // Paragon.ZapiszParagon.
                var dokPA = new Paragon();
                dokPA.Dokument.DataWystawienia = dzien;
                dokPA.Dokument.DataSprzedazy = dzien;
                dokPA.Dokument.IDFlagi = PobierzIdFlagi();
                dokPA.Dokument.IDKontrahenta = PobierzIdKontrahenta();
                // The order is drawn independently of the contractor, so the two need not belong
                // together.
                dokPA.Dokument.IDZlecenia = PobierzIdZlecenia();
                dokPA.Dokument.DokumentWystawil = PobierzOsobe();
                dokPA.Dokument.DokumentOdebral = PobierzOsobe();
                dokPA.Dokument.WalutaSymbol = "PLN";
                dokPA.Dokument.WalutaKurs = 1.0M;
                // Receipts set SzablonID from the settings, where the warehouse documents set
                // SzablonWydruku.
                dokPA.Dokument.SzablonID = CCommonSettings.DomyslnySzablonPA;
                // Receipts get no Wydrukowany, Typ or IDMagazynu values here.
                dokPA.Dokument.Usuniety = false;
                dokPA.Dokument.DCDate = DateTime.Now;
                dokPA.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
                dokPA.Dokument.DCUserName = "Generator";
                dokPA.Dokument.DMDate = DateTime.Now;
                dokPA.Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
                dokPA.Dokument.DMUserName = "Generator";

                // Between 1 and 10 positions per receipt.
                var iloscPozycji = 1 + IloscDokumentow(10);
                for (var j = 0; j < iloscPozycji; j++)
                {
                    var material = PobierzMaterial();
                    // Same field rules as the warehouse positions, in the receipt position type.
                    var pozycja = new PozycjaParagonu
                    {
                        IdMaterialu = material.Id,
                        NazwaTowaru = material.Nazwa,
                        KodTowaru = material.OznaczenieKodowe,
                        Jednostka = material.Jednostka,
                        CenaNetto = material.CenaSprzedazyNetto,
                        CenaNettoPoRabacie = material.CenaSprzedazyNetto,
                        CenaBrutto = material.CenaSprzedazyBrutto,
                        CenaBruttoPoRabacie = material.CenaSprzedazyBrutto,
                        LiczOdCenBrutto = false,
                        Ilosc = 1 + IloscDokumentow(100),
                        VAT = 23,
                        Rabat = 0.00M
                    };

                    // Positions are attached in the order they were drawn.
                    dokPA.Pozycje.Add(pozycja);
                }

                // Saved with its positions in one call. Progress follows.
                Paragon.ZapiszParagon(dokPA);
                dniGotowe++;
                wykonano.EditValue = dniGotowe;
                // The title is not changed at the end of a receipt run.
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Saves one WZ per drawn date into warehouse 1, each with a random contractor, and sets
        /// the title to Gotowe when finished.
        /// </summary>
        private void DodajWZ()
        {
            // Same loading step as the other generators, and here both lists are used.
            PobierzListeKontrahentow(DataGettingHelper.ToInt(dodKonFrom.EditValue), DataGettingHelper.ToInt(dodKonTo.EditValue));
            PobierzListeMaterialow(DataGettingHelper.ToInt(dodMatFrom.EditValue), DataGettingHelper.ToInt(dodMatTo.EditValue));

            // This count is shared with DodajRW.
            var ileDni = DataGettingHelper.ToInt(iloscGenerowanychWZ.EditValue);

            var dataOd = dataPoczatkowa.DateTime.Date;
            var dataDo = dataKoncowa.DateTime.Date;

            // The sorted dates make WZ documents save in date order.
            var wszystkieDni = DodajPozycjePomiedzyGdzieIleWZ(dataOd, dataDo, ileDni);
            var dniGotowe = 0;
            wykonano.EditValue = 0;
            wykonano.Properties.Maximum = ileDni;
            wykonano.Properties.Minimum = 0;

            foreach (var dzien in wszystkieDni)
            {
                // A new WZ comes from the factory on each pass.
                var dokWZ = DokumentWZ.UtworzNowy();
                dokWZ.Dokument.Data = dzien;
                dokWZ.Dokument.DataUtworzenia = dzien;
                dokWZ.Dokument.IDFlagi = PobierzIdFlagi();
                // WZ gets a contractor by Id, like PZ and the receipts.
                dokWZ.Dokument.IDKontrahenta = PobierzIdKontrahenta();
                dokWZ.Dokument.DokumentWystawil = PobierzOsobe();
                dokWZ.Dokument.DokumentOdebral = PobierzOsobe();
                dokWZ.Dokument.WalutaSymbol = "PLN";
                dokWZ.Dokument.WalutaKurs = 1.0M;
                dokWZ.Dokument.Tytul = "Wydanie towarów na podstawie zlecenia";
                // WZ uses its own default print template.
                dokWZ.Dokument.SzablonWydruku = CCommonSettings.DomyslnySzablonWZ;
                dokWZ.Dokument.Usuniety = false;
                dokWZ.Dokument.Wydrukowany = false;
                dokWZ.Dokument.Typ = 0;
                dokWZ.Dokument.DCDate = DateTime.Now;
                dokWZ.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
                dokWZ.Dokument.DCUserName = "Generator";
                dokWZ.Dokument.DMDate = DateTime.Now;
                dokWZ.Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
                dokWZ.Dokument.DMUserName = "Generator";
                dokWZ.Dokument.IDMagazynu = 1;

                var iloscPozycji = 1 + IloscDokumentow(10);
                for (var j = 0; j < iloscPozycji; j++)
                {
                    var material = PobierzMaterial();
                    // The position fields match the other warehouse generators.
                    var pozycja = new PozycjaWZ
                    {
                        IdMaterialu = material.Id,
                        NazwaTowaru = material.Nazwa,
                        KodTowaru = material.OznaczenieKodowe,
                        Jednostka = material.Jednostka,
                        CenaNetto = material.CenaSprzedazyNetto,
                        CenaNettoPoRabacie = material.CenaSprzedazyNetto,
                        CenaBrutto = material.CenaSprzedazyBrutto,
                        CenaBruttoPoRabacie = material.CenaSprzedazyBrutto,
                        LiczOdCenBrutto = false,
                        Ilosc = 1 + IloscDokumentow(100),
                        VAT = 23,
                        Rabat = 0.00M
                    };
                    dokWZ.Pozycje.Add(pozycja);
                }

                // Each save is followed by a progress update and DoEvents.
                DokumentWZ.Zapisz(dokWZ);
                dniGotowe++;
                wykonano.EditValue = dniGotowe;
                Application.DoEvents();
            }

            Text = "Gotowe";
        }

        /// <summary>
        /// Because components is null in this form, only base.Dispose does the work, and it
        /// disposes the controls held in Controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose, not during finalization.
            if (disposing && components != null)
            {
                // This branch is not reached here, since components is never assigned.
                components.Dispose();
            }
            // Always runs, so the base form releases its handle and child controls whether or not
            // the branch above ran.
            base.Dispose(disposing);
        }

        /// <summary>
        /// The BeginInit/EndInit and SuspendLayout/ResumeLayout pairs bracket all property setup.
        /// Keep them matched when adding controls.
        /// </summary>
        private void InitializeComponent()
        {
            zlecBudowe = new SimpleButton();
            labelLiczbaZewWZ = new LabelControl();
            liczbaZewWZ = new SpinEdit();
            dodKonFrom = new SpinEdit();
            dodKonTo = new SpinEdit();
            labelZakresKontrahentow = new LabelControl();
            labelKontrahenciOd = new LabelControl();
            labelKontrahenciDo = new LabelControl();
            labelMaterialyDo = new LabelControl();
            labelMaterialyOd = new LabelControl();
            labelZakresMaterialow = new LabelControl();
            dodMatTo = new SpinEdit();
            dodMatFrom = new SpinEdit();
            grupaKontrahenci = new GroupControl();
            grupaMaterialy = new GroupControl();
            grupaDaty = new GroupControl();
            dataKoncowa = new DateEdit();
            dataPoczatkowa = new DateEdit();
            labelZakresDat = new LabelControl();
            labelDataDo = new LabelControl();
            labelDataOd = new LabelControl();
            dodajWZ = new SimpleButton();
            labelLiczbaWZ = new LabelControl();
            iloscGenerowanychWZ = new SpinEdit();
            labelLiczbaPZ = new LabelControl();
            iloscGenerowanychPZ = new SpinEdit();
            dodajPZ = new SimpleButton();
            wykonano = new ProgressBarControl();
            dodajPW = new SimpleButton();
            dodajRW = new SimpleButton();
            przyciskStartManager = new SimpleButton();
            przyciskStopManager = new SimpleButton();
            utworzPZO = new SimpleButton();
            liczbaZewPO = new SpinEdit();
            labelLiczbaFS = new LabelControl();
            utworzFS = new SimpleButton();
            liczbaFS = new SpinEdit();
            labelLiczbaPA = new LabelControl();
            dodajPA = new SimpleButton();
            iloscGenerowanychDokumentow = new SpinEdit();
            ((System.ComponentModel.ISupportInitialize)liczbaZewWZ.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dodKonFrom.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dodKonTo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dodMatTo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dodMatFrom.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grupaKontrahenci).BeginInit();
            grupaKontrahenci.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grupaMaterialy).BeginInit();
            grupaMaterialy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grupaDaty).BeginInit();
            grupaDaty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataKoncowa.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataKoncowa.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataPoczatkowa.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataPoczatkowa.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)iloscGenerowanychWZ.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)iloscGenerowanychPZ.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)wykonano.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)liczbaZewPO.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)liczbaFS.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)iloscGenerowanychDokumentow.Properties).BeginInit();
            SuspendLayout();
            // 
            // zlecBudowe
            // 
            zlecBudowe.Location = new System.Drawing.Point(12, 281);
            zlecBudowe.Name = "zlecBudowe";
            zlecBudowe.Size = new System.Drawing.Size(143, 40);
            zlecBudowe.TabIndex = 1;
            zlecBudowe.Text = "Dodaj zewnętrzne WZ";
            zlecBudowe.Click += new EventHandler(zlecBudowe_Click);
            // 
            // labelLiczbaZewWZ
            // 
            labelLiczbaZewWZ.Location = new System.Drawing.Point(12, 236);
            labelLiczbaZewWZ.Name = "labelLiczbaZewWZ";
            labelLiczbaZewWZ.Size = new System.Drawing.Size(61, 13);
            labelLiczbaZewWZ.TabIndex = 2;
            labelLiczbaZewWZ.Text = "Liczba WZ zew.";
            // 
            // liczbaZewWZ
            // 
            liczbaZewWZ.EditValue = new decimal(new int[] { 100, 0, 0, 0 });
            liczbaZewWZ.Location = new System.Drawing.Point(12, 255);
            liczbaZewWZ.Name = "liczbaZewWZ";
            liczbaZewWZ.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            liczbaZewWZ.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Default;
            liczbaZewWZ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            liczbaZewWZ.Size = new System.Drawing.Size(143, 20);
            liczbaZewWZ.TabIndex = 0;
            // 
            // dodKonFrom
            // 
            dodKonFrom.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            dodKonFrom.Location = new System.Drawing.Point(48, 51);
            dodKonFrom.Name = "dodKonFrom";
            dodKonFrom.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            dodKonFrom.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Default;
            dodKonFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            dodKonFrom.Size = new System.Drawing.Size(62, 20);
            dodKonFrom.TabIndex = 3;
            // 
            // dodKonTo
            // 
            dodKonTo.EditValue = new decimal(new int[] { 10000, 0, 0, 0 });
            dodKonTo.Location = new System.Drawing.Point(48, 77);
            dodKonTo.Name = "dodKonTo";
            dodKonTo.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            dodKonTo.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Default;
            dodKonTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            dodKonTo.Size = new System.Drawing.Size(62, 20);
            dodKonTo.TabIndex = 4;
            // 
            // labelZakresKontrahentow
            // 
            labelZakresKontrahentow.Location = new System.Drawing.Point(10, 32);
            labelZakresKontrahentow.Name = "labelZakresKontrahentow";
            labelZakresKontrahentow.Size = new System.Drawing.Size(54, 13);
            labelZakresKontrahentow.TabIndex = 5;
            labelZakresKontrahentow.Text = "Zakres ID:";
            // 
            // labelKontrahenciOd
            // 
            labelKontrahenciOd.Location = new System.Drawing.Point(10, 54);
            labelKontrahenciOd.Name = "labelKontrahenciOd";
            labelKontrahenciOd.Size = new System.Drawing.Size(27, 13);
            labelKontrahenciOd.TabIndex = 6;
            labelKontrahenciOd.Text = "Od:";
            // 
            // labelKontrahenciDo
            // 
            labelKontrahenciDo.Location = new System.Drawing.Point(10, 80);
            labelKontrahenciDo.Name = "labelKontrahenciDo";
            labelKontrahenciDo.Size = new System.Drawing.Size(31, 13);
            labelKontrahenciDo.TabIndex = 7;
            labelKontrahenciDo.Text = "Do:";
            // 
            // labelMaterialyDo
            // 
            labelMaterialyDo.Location = new System.Drawing.Point(10, 80);
            labelMaterialyDo.Name = "labelMaterialyDo";
            labelMaterialyDo.Size = new System.Drawing.Size(31, 13);
            labelMaterialyDo.TabIndex = 12;
            labelMaterialyDo.Text = "Do:";
            // 
            // labelMaterialyOd
            // 
            labelMaterialyOd.Location = new System.Drawing.Point(10, 54);
            labelMaterialyOd.Name = "labelMaterialyOd";
            labelMaterialyOd.Size = new System.Drawing.Size(27, 13);
            labelMaterialyOd.TabIndex = 11;
            labelMaterialyOd.Text = "Od:";
            // 
            // labelZakresMaterialow
            // 
            labelZakresMaterialow.Location = new System.Drawing.Point(10, 32);
            labelZakresMaterialow.Name = "labelZakresMaterialow";
            labelZakresMaterialow.Size = new System.Drawing.Size(36, 13);
            labelZakresMaterialow.TabIndex = 10;
            labelZakresMaterialow.Text = "Zakres:";
            // 
            // dodMatTo
            // 
            dodMatTo.EditValue = new decimal(new int[] { 10000, 0, 0, 0 });
            dodMatTo.Location = new System.Drawing.Point(48, 77);
            dodMatTo.Name = "dodMatTo";
            dodMatTo.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            dodMatTo.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Default;
            dodMatTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            dodMatTo.Size = new System.Drawing.Size(62, 20);
            dodMatTo.TabIndex = 9;
            // 
            // dodMatFrom
            // 
            dodMatFrom.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            dodMatFrom.Location = new System.Drawing.Point(48, 51);
            dodMatFrom.Name = "dodMatFrom";
            dodMatFrom.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            dodMatFrom.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Default;
            dodMatFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            dodMatFrom.Size = new System.Drawing.Size(62, 20);
            dodMatFrom.TabIndex = 8;
            // 
            // grupaKontrahenci
            // 
            grupaKontrahenci.Controls.Add(dodKonFrom);
            grupaKontrahenci.Controls.Add(dodKonTo);
            grupaKontrahenci.Controls.Add(labelZakresKontrahentow);
            grupaKontrahenci.Controls.Add(labelKontrahenciOd);
            grupaKontrahenci.Controls.Add(labelKontrahenciDo);
            grupaKontrahenci.Location = new System.Drawing.Point(12, 12);
            grupaKontrahenci.Name = "grupaKontrahenci";
            grupaKontrahenci.Size = new System.Drawing.Size(200, 200);
            grupaKontrahenci.TabIndex = 13;
            grupaKontrahenci.Text = "Kontrahenci";
            // 
            // grupaMaterialy
            // 
            grupaMaterialy.Controls.Add(labelZakresMaterialow);
            grupaMaterialy.Controls.Add(dodMatFrom);
            grupaMaterialy.Controls.Add(labelMaterialyDo);
            grupaMaterialy.Controls.Add(dodMatTo);
            grupaMaterialy.Controls.Add(labelMaterialyOd);
            grupaMaterialy.Location = new System.Drawing.Point(218, 12);
            grupaMaterialy.Name = "grupaMaterialy";
            grupaMaterialy.Size = new System.Drawing.Size(200, 200);
            grupaMaterialy.TabIndex = 14;
            grupaMaterialy.Text = "Materiały";
            // 
            // grupaDaty
            // 
            grupaDaty.Controls.Add(dataKoncowa);
            grupaDaty.Controls.Add(dataPoczatkowa);
            grupaDaty.Controls.Add(labelZakresDat);
            grupaDaty.Controls.Add(labelDataDo);
            grupaDaty.Controls.Add(labelDataOd);
            grupaDaty.Location = new System.Drawing.Point(424, 12);
            grupaDaty.Name = "grupaDaty";
            grupaDaty.Size = new System.Drawing.Size(200, 200);
            grupaDaty.TabIndex = 15;
            grupaDaty.Text = "Zakres dat";
            // 
            // dataKoncowa
            // 
            dataKoncowa.EditValue = null;
            dataKoncowa.Location = new System.Drawing.Point(66, 77);
            dataKoncowa.Name = "dataKoncowa";
            dataKoncowa.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            dataKoncowa.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            dataKoncowa.Size = new System.Drawing.Size(100, 20);
            dataKoncowa.TabIndex = 14;
            // 
            // dataPoczatkowa
            // 
            dataPoczatkowa.EditValue = null;
            dataPoczatkowa.Location = new System.Drawing.Point(66, 51);
            dataPoczatkowa.Name = "dataPoczatkowa";
            dataPoczatkowa.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            dataPoczatkowa.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            dataPoczatkowa.Size = new System.Drawing.Size(100, 20);
            dataPoczatkowa.TabIndex = 13;
            // 
            // labelZakresDat
            // 
            labelZakresDat.Location = new System.Drawing.Point(10, 32);
            labelZakresDat.Name = "labelZakresDat";
            labelZakresDat.Size = new System.Drawing.Size(23, 13);
            labelZakresDat.TabIndex = 10;
            labelZakresDat.Text = "Daty:";
            // 
            // labelDataDo
            // 
            labelDataDo.Location = new System.Drawing.Point(10, 80);
            labelDataDo.Name = "labelDataDo";
            labelDataDo.Size = new System.Drawing.Size(31, 13);
            labelDataDo.TabIndex = 12;
            labelDataDo.Text = "Do:";
            // 
            // labelDataOd
            // 
            labelDataOd.Location = new System.Drawing.Point(10, 54);
            labelDataOd.Name = "labelDataOd";
            labelDataOd.Size = new System.Drawing.Size(27, 13);
            labelDataOd.TabIndex = 11;
            labelDataOd.Text = "Od:";
            // 
            // dodajWZ
            // 
            dodajWZ.Location = new System.Drawing.Point(424, 281);
            dodajWZ.Name = "dodajWZ";
            dodajWZ.Size = new System.Drawing.Size(143, 40);
            dodajWZ.TabIndex = 16;
            dodajWZ.Text = "Dodaj WZ";
            dodajWZ.Click += new EventHandler(dodajWZ_Click);
            // 
            // labelLiczbaWZ
            // 
            labelLiczbaWZ.Location = new System.Drawing.Point(424, 236);
            labelLiczbaWZ.Name = "labelLiczbaWZ";
            labelLiczbaWZ.Size = new System.Drawing.Size(48, 13);
            labelLiczbaWZ.TabIndex = 18;
            labelLiczbaWZ.Text = "Liczba WZ";
            // 
            // iloscGenerowanychWZ
            // 
            iloscGenerowanychWZ.EditValue = new decimal(new int[] { 100, 0, 0, 0 });
            iloscGenerowanychWZ.Location = new System.Drawing.Point(424, 255);
            iloscGenerowanychWZ.Name = "iloscGenerowanychWZ";
            iloscGenerowanychWZ.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            iloscGenerowanychWZ.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Default;
            iloscGenerowanychWZ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            iloscGenerowanychWZ.Size = new System.Drawing.Size(143, 20);
            iloscGenerowanychWZ.TabIndex = 17;
            // 
            // labelLiczbaPZ
            // 
            labelLiczbaPZ.Location = new System.Drawing.Point(218, 236);
            labelLiczbaPZ.Name = "labelLiczbaPZ";
            labelLiczbaPZ.Size = new System.Drawing.Size(44, 13);
            labelLiczbaPZ.TabIndex = 21;
            labelLiczbaPZ.Text = "Liczba PZ";
            // 
            // iloscGenerowanychPZ
            // 
            iloscGenerowanychPZ.EditValue = new decimal(new int[] { 100, 0, 0, 0 });
            iloscGenerowanychPZ.Location = new System.Drawing.Point(218, 255);
            iloscGenerowanychPZ.Name = "iloscGenerowanychPZ";
            iloscGenerowanychPZ.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            iloscGenerowanychPZ.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Default;
            iloscGenerowanychPZ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            iloscGenerowanychPZ.Size = new System.Drawing.Size(143, 20);
            iloscGenerowanychPZ.TabIndex = 20;
            // 
            // dodajPZ
            // 
            dodajPZ.Location = new System.Drawing.Point(218, 281);
            dodajPZ.Name = "dodajPZ";
            dodajPZ.Size = new System.Drawing.Size(143, 40);
            dodajPZ.TabIndex = 19;
            dodajPZ.Text = "Dodaj PZ";
            dodajPZ.Click += new EventHandler(dodajPZ_Click);
            // 
            // wykonano
            // 
            wykonano.Location = new System.Drawing.Point(12, 420);
            wykonano.Name = "wykonano";
            wykonano.Properties.ShowTitle = true;
            wykonano.Size = new System.Drawing.Size(776, 18);
            wykonano.TabIndex = 23;
            // 
            // dodajPW
            // 
            dodajPW.Location = new System.Drawing.Point(218, 327);
            dodajPW.Name = "dodajPW";
            dodajPW.Size = new System.Drawing.Size(143, 40);
            dodajPW.TabIndex = 24;
            dodajPW.Text = "Dodaj PW";
            dodajPW.Click += new EventHandler(dodajPW_Click);
            // 
            // dodajRW
            // 
            dodajRW.Location = new System.Drawing.Point(424, 327);
            dodajRW.Name = "dodajRW";
            dodajRW.Size = new System.Drawing.Size(143, 40);
            dodajRW.TabIndex = 25;
            dodajRW.Text = "Dodaj RW";
            dodajRW.Click += new EventHandler(dodajRW_Click);
            // 
            // przyciskStartManager
            // 
            przyciskStartManager.Location = new System.Drawing.Point(585, 281);
            przyciskStartManager.Name = "przyciskStartManager";
            przyciskStartManager.Size = new System.Drawing.Size(203, 40);
            przyciskStartManager.TabIndex = 26;
            przyciskStartManager.Text = "Uruchom menedżer remanentu";
            przyciskStartManager.Click += new EventHandler(WystartujManager);
            // 
            // przyciskStopManager
            // 
            przyciskStopManager.Location = new System.Drawing.Point(585, 327);
            przyciskStopManager.Name = "przyciskStopManager";
            przyciskStopManager.Size = new System.Drawing.Size(203, 40);
            przyciskStopManager.TabIndex = 27;
            przyciskStopManager.Text = "Zatrzymaj menedżer remanentu";
            przyciskStopManager.Click += new EventHandler(ZatrzymajManager);
            // 
            // utworzPZO
            // 
            utworzPZO.Location = new System.Drawing.Point(12, 374);
            utworzPZO.Name = "utworzPZO";
            utworzPZO.Size = new System.Drawing.Size(143, 40);
            utworzPZO.TabIndex = 28;
            utworzPZO.Text = "Dodaj zewnętrzne ZO";
            utworzPZO.Click += new EventHandler(utworzPZO_Click);
            // 
            // liczbaZewPO
            // 
            liczbaZewPO.EditValue = new decimal(new int[] { 100, 0, 0, 0 });
            liczbaZewPO.Location = new System.Drawing.Point(12, 348);
            liczbaZewPO.Name = "liczbaZewPO";
            liczbaZewPO.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            liczbaZewPO.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Default;
            liczbaZewPO.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            liczbaZewPO.Size = new System.Drawing.Size(143, 20);
            liczbaZewPO.TabIndex = 29;
            // 
            // labelLiczbaFS
            // 
            labelLiczbaFS.Location = new System.Drawing.Point(645, 44);
            labelLiczbaFS.Name = "labelLiczbaFS";
            labelLiczbaFS.Size = new System.Drawing.Size(62, 13);
            labelLiczbaFS.TabIndex = 32;
            labelLiczbaFS.Text = "Liczba FS zew.";
            // 
            // utworzFS
            // 
            utworzFS.Location = new System.Drawing.Point(645, 89);
            utworzFS.Name = "utworzFS";
            utworzFS.Size = new System.Drawing.Size(143, 40);
            utworzFS.TabIndex = 31;
            utworzFS.Text = "Dodaj zewnętrzne FS";
            utworzFS.Click += new EventHandler(utworzFS_Click);
            // 
            // liczbaFS
            // 
            liczbaFS.EditValue = new decimal(new int[] { 100, 0, 0, 0 });
            liczbaFS.Location = new System.Drawing.Point(645, 63);
            liczbaFS.Name = "liczbaFS";
            liczbaFS.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            liczbaFS.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Default;
            liczbaFS.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            liczbaFS.Size = new System.Drawing.Size(143, 20);
            liczbaFS.TabIndex = 30;
            // 
            // labelLiczbaPA
            // 
            labelLiczbaPA.Location = new System.Drawing.Point(794, 44);
            labelLiczbaPA.Name = "labelLiczbaPA";
            labelLiczbaPA.Size = new System.Drawing.Size(86, 13);
            labelLiczbaPA.TabIndex = 35;
            labelLiczbaPA.Text = "Liczba paragonów";
            // 
            // dodajPA
            // 
            dodajPA.Location = new System.Drawing.Point(794, 89);
            dodajPA.Name = "dodajPA";
            dodajPA.Size = new System.Drawing.Size(143, 40);
            dodajPA.TabIndex = 34;
            dodajPA.Text = "Dodaj paragony";
            dodajPA.Click += new EventHandler(dodajPA_Click);
            // 
            // iloscGenerowanychDokumentow
            // 
            iloscGenerowanychDokumentow.EditValue = new decimal(new int[] { 100, 0, 0, 0 });
            iloscGenerowanychDokumentow.Location = new System.Drawing.Point(794, 63);
            iloscGenerowanychDokumentow.Name = "iloscGenerowanychDokumentow";
            iloscGenerowanychDokumentow.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            iloscGenerowanychDokumentow.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Default;
            iloscGenerowanychDokumentow.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            iloscGenerowanychDokumentow.Size = new System.Drawing.Size(143, 20);
            iloscGenerowanychDokumentow.TabIndex = 33;
            // 
            // GeneratorDokumentow
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1039, 450);
            Controls.Add(labelLiczbaPA);
            Controls.Add(dodajPA);
            Controls.Add(iloscGenerowanychDokumentow);
            Controls.Add(labelLiczbaFS);
            Controls.Add(utworzFS);
            Controls.Add(liczbaFS);
            Controls.Add(liczbaZewPO);
            Controls.Add(utworzPZO);
            Controls.Add(przyciskStopManager);
            Controls.Add(przyciskStartManager);
            Controls.Add(dodajRW);
            Controls.Add(dodajPW);
            Controls.Add(wykonano);
            Controls.Add(labelLiczbaPZ);
            Controls.Add(iloscGenerowanychPZ);
            Controls.Add(dodajPZ);
            Controls.Add(labelLiczbaWZ);
            Controls.Add(iloscGenerowanychWZ);
            Controls.Add(dodajWZ);
            Controls.Add(grupaDaty);
            Controls.Add(grupaMaterialy);
            Controls.Add(grupaKontrahenci);
            Controls.Add(labelLiczbaZewWZ);
            Controls.Add(zlecBudowe);
            Controls.Add(liczbaZewWZ);
            Name = "GeneratorDokumentow";
            Text = "GeneratorDokumentow";
            ((System.ComponentModel.ISupportInitialize)liczbaZewWZ.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dodKonFrom.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dodKonTo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dodMatTo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dodMatFrom.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)grupaKontrahenci).EndInit();
            grupaKontrahenci.ResumeLayout(false);
            grupaKontrahenci.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)grupaMaterialy).EndInit();
            grupaMaterialy.ResumeLayout(false);
            grupaMaterialy.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)grupaDaty).EndInit();
            grupaDaty.ResumeLayout(false);
            grupaDaty.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dataKoncowa.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataKoncowa.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataPoczatkowa.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataPoczatkowa.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)iloscGenerowanychWZ.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)iloscGenerowanychPZ.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)wykonano.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)liczbaZewPO.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)liczbaFS.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)iloscGenerowanychDokumentow.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
