/*
 * Builds a flat, print-ready snapshot of a contractor for the report engine. The public
 * constructor copies values from a CKontrahent onto plain properties and installs two loader
 * delegates. Those loaders fetch the contractor's notes and processing-register entries from the
 * database only when Notatki or CzynnosciPrzetwarzania is first read, then cache the result.
 * Custom field values live in a private dictionary that LoadCustomFields fills and
 * PobierzWartoscPola reads by name. The internal get/set pairs let other code read or replace
 * either loader, which only matters before the matching property is first read.
 */
using BaseClasses.Database;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using DatabaseLibraries.DatabaseObjectProvider.Rodo;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Wydruki.Helpers;

namespace Wydruki.Projektowanie.Modele
{
    /// <summary>
    /// Implements IIdentifiableModel through an explicit ID that returns Id, and exposes custom
    /// fields to the report engine by name.
    /// </summary>
    public class OpisKontrahenta : IDodatkowePolaModel, IIdentifiableModel
    {
        /// <summary>
        /// Bezparametrowy kontruktor używany przez serwis, aby zdefiniować prazy wydruków w edytorze.
        /// </summary>
        private OpisKontrahenta()
        {
            // The dictionary must exist even on the empty instance, because LoadCustomFields
            // writes to it and PobierzWartoscPola reads from it.
            _poleDodatkowe = new Dictionary<string, object>();
            DodatkowePola = new List<object>() {        // dla estetyki po prawej stronie edytora jedno pole w pustej liście
                new object()
            };
        }

        /// <summary>
        /// Every line dereferences k, so k must not be null. Most properties copy one to one, but
        /// several are renamed on the way, so a property here may not share its source's name.
        /// </summary>
        public OpisKontrahenta(CKontrahent k)
        {
            _poleDodatkowe = new Dictionary<string, object>();
            DodatkowePola = new List<object>() {        // dla estetyki po prawej stronie edytora jedno pole w pustej liście
                new object()
            };

            DoDrukuAdres = k.DoDrukuAdres;
            DoDrukuAdresDostawy = k.DoDrukuAdresDostawy;
            DoDrukuNazwaIAdresDostawy = k.DoDrukuNazwaIAdresDostawy;
            DoDrukuDaneTeleadresowe = k.DoDrukuDaneTeleadresowe;
            DoDrukuNazwa = k.DoDrukuNazwa;
            DoDrukuNip = k.DoDrukuNip;
            DoDrukuNumerBudynkuLokalu = k.DoDrukuNumerBudynkuLokalu;
            DoDrukuTelFax = k.DoDrukuTelFax;
            DostawaKod = k.DostawaKod;
            DostawaMiejscowosc = k.DostawaMiejscowosc;
            DostawaNrDomu = k.DostawaNrDomu;
            DostawaPanstwo = k.DostawaPanstwo;
            DostawaTenSamAdres = k.DostawaTenSamAdres;
            DostawaUlica = k.DostawaUlica;
            DostawaWojewodztwo = k.DostawaWojewodztwo;
            DzialalnoscDataRozpoczecia = k.DzialalnoscDataRozpoczecia;
            DzialalnoscFormaPrawnaOgolna = k.DzialalnoscFormaPrawnaOgolna;
            DzialalnoscFormaPrawnaSzczegolna = k.DzialalnoscFormaPrawnaSzczegolna;
            DzialalnoscFormaWlasnosci = k.DzialalnoscFormaWlasnosci;
            DzialalnoscNazwaRejestru = k.DzialalnoscNazwaRejestru;
            DzialalnoscOrganRejestowy = k.DzialalnoscOrganRejestowy;
            DzialalnoscPKD = k.DzialalnoscPKD;
            // Only Email1 is carried over, so any other e-mail values on the contractor are not
            // available in the printout.
            Email = k.Email1;
            Fax = k.Fax;
            Id = k.Id;
            Imie = k.Imie;
            ImieNazwisko = k.ImieNazwisko;
            Kod = k.Kod;
            Miejscowosc = k.Miejscowosc;
            NazwaBanku = k.NazwaBanku;
            NazwaFirmy = k.NazwaFirmy;
            Nazwisko = k.Nazwisko;
            Nip = k.Nip;
            NipKraj = k.NipKraj;
            // Renamed mappings start here: NrDomu becomes NrBudynku, NrMieszkania becomes NrLokalu
            // and NumerKonta becomes NrRachunku; later PlatnoscOpis becomes PlatnoscForma, Rabat
            // becomes RabatProcent and Opis becomes Uwagi.
            NrBudynku = k.NrDomu;
            NrLokalu = k.NrMieszkania;
            NrRachunku = k.NumerKonta;
            Panstwo = k.Panstwo;
            PelnaNazwaFirmy = k.PelnaNazwaFirmy;
            PelnyAdresFirmy = k.PelnyAdresFirmy;
            PelnyAdresFirmyDoWydruku = k.PelnyAdresFirmyDoWydruku;
            PlatnoscDni = k.PlatnoscDni;
            PlatnoscForma = k.PlatnoscOpis;
            RabatProcent = k.Rabat;
            Regon = k.Regon;
            StronaWWW = k.StronaWWW;
            Symbol = k.Symbol;
            Telefon = k.Telefon;
            TelefonKomorkowy = k.TelefonKomorkowy;
            TelefonKontaktowy = k.TelefonKontaktowy;
            Ulica = k.Ulica;
            Uwagi = k.Opis;
            Wojewodztwo = k.Wojewodztwo;
            Zablokowany = k.Zablokowany;
            DowodNumer = k.DowodNumer;
            DowodWydanyData = k.DowodWydanyData;
            DowodWydanyPrzez = k.DowodWydanyPrzez;
            OsobaImie = k.OsobaImie;
            OsobaNazwisko = k.OsobaNazwisko;
            OsobaDataUrodzenia = k.OsobaDataUrodzenia;
            // The PESEL comes from k.Pesel, not from an Osoba-prefixed member like its neighbours.
            OsobaPesel = k.Pesel;
            OsobaTytul = k.OsobaTytul;

            // The lambda captures this and reads Id when it runs, not when it is created. If Id is
            // changed before Notatki is first read, notes for the new Id are loaded.
            LadujNotatki = () =>
            {
                using (var notatki = new NavBDNotatki())
                {
                    // Only FirstPage of the filtered result is read, so the list holds whatever
                    // that single page returns.
                    notatki.SetFilter(Id);
                    // Rows become note documents, are sorted ascending by Data and are then
                    // projected to the lightweight print type. The sort is stable, so notes with
                    // equal dates keep their row order.
                    return notatki.FirstPage().Rows.
                        OfType<DataRow>().
                        Select(r => CNotatkaKontrahenta.UtworzDokument(r)).
                        OrderBy(r => r.Data).
                        Select(r => new NotatkaKontrahenta()
                        {
                            Data = r.Data,
                            Temat = r.Temat,
                            Tresc = r.Tresc
                        }).
                        ToList();
                }
            };

            // Like the notes loader, this reads Id lazily. The rows are turned into
            // CCzynnoscPrzetwarzania objects inside the using block, before the navigator is
            // disposed.
            LadujRejestrCzynnosci = () =>
            {
                var rejestr = new List<CCzynnoscPrzetwarzania>();

                using (var navigable = new NavBDRodoRejestrCzynnosciDoKartoteki())
                {
                    var table = navigable.DajRejestrKontrahenta(Id);
                    rejestr.AddRange(table.Rows.OfType<DataRow>().Select(r => CCzynnoscPrzetwarzania.UtworzDokument(r)));
                }

                // The print wrappers are built from the already materialised list, after the
                // database object has been released.
                return rejestr.Select(r => new RodoCzynnoscPrzetwarzania(r)).ToList();
            };
        }

        Func<List<NotatkaKontrahenta>> LadujNotatki;

        /// <summary>
        /// Returns the current loader, which is null on an instance created through Pusty unless
        /// one has been set.
        /// </summary>
        internal Func<List<NotatkaKontrahenta>> GetNotesFactory()
        {
            return LadujNotatki;
        }

        /// <summary>
        /// Replacing the loader after Notatki has been read has no effect, because the cached list
        /// is returned from then on.
        /// </summary>
        internal void SetNotesFactory(Func<List<NotatkaKontrahenta>> factory)
        {
            LadujNotatki = factory;
        }

        private List<NotatkaKontrahenta> _notatki;

        public List<NotatkaKontrahenta> Notatki
        {
            get
            {
                // The list is cached after the first call. If the loader returns null, it is
                // called again on the next read. On an instance with no loader set, invoking the
                // null delegate throws.
                if (_notatki == null)
                {
                    _notatki = LadujNotatki();
                }

                return _notatki;
            }
        }

        Func<List<RodoCzynnoscPrzetwarzania>> LadujRejestrCzynnosci;

        internal Func<List<RodoCzynnoscPrzetwarzania>> GetProcessingFactory()
        {
            return LadujRejestrCzynnosci;
        }

        /// <summary>
        /// Same rule as for notes: the replacement only takes effect if CzynnosciPrzetwarzania has
        /// not yet been read.
        /// </summary>
        internal void SetProcessingFactory(Func<List<RodoCzynnoscPrzetwarzania>> factory)
        {
            LadujRejestrCzynnosci = factory;
        }

        private List<RodoCzynnoscPrzetwarzania> _rejestrCzynnosci;

        public List<RodoCzynnoscPrzetwarzania> CzynnosciPrzetwarzania
        {
            get
            {
                // Lazy load with caching. The loader runs at most once while it returns a non-null
                // list.
                if(_rejestrCzynnosci == null)
                {
                    _rejestrCzynnosci = LadujRejestrCzynnosci();
                }

                return _rejestrCzynnosci;
            }
        }

        private Dictionary<string, object> _poleDodatkowe;

        internal void LoadCustomFields(List<CPoleDodatkowe> fields)
        {
            // Bitmap fields are skipped, so image-type custom fields never reach the report
            // engine.
            foreach (var field in fields.Where(f => f.TypPola != PoleDodatkoweTyp.Bitmap))
            {
                // Assigning through the indexer overwrites existing keys. If two fields are both
                // named "Kolor", the later one's display value is kept. Calling this method again
                // adds to the existing entries rather than clearing them.
                CustomFields[field.Nazwa] = CustomFieldsHelper.GetDisplayValue(field);
            }
        }

        /// <summary>
        /// Metoda używana przez silnik raportów, gdy w wyrażeniu pojawi się składnia "CustomFields[NazwaPola]".
        /// </summary>
        /// <param name="nazwaPola"></param>
        /// <returns></returns>
        public object PobierzWartoscPola(string nazwaPola)
        {
            // A missing name returns null, which cannot be told apart from a field whose stored
            // display value is null.
            if(CustomFields.ContainsKey(nazwaPola))
            {
                return CustomFields[nazwaPola];
            }

            return null;
        }

        /// <summary>
        /// Each read creates a fresh instance with no loaders and no custom fields.
        /// </summary>
        public static OpisKontrahenta Pusty => new OpisKontrahenta();

        /// <summary>
        /// A private alias, so the dictionary is reachable only through LoadCustomFields and
        /// PobierzWartoscPola.
        /// </summary>
        private Dictionary<string, object> CustomFields => _poleDodatkowe;

        /// <summary>
        /// Lista <b>obiektów wartości pól dodatkowych</b> typu "Lista obiektów", abu wyświetlić je w edytorze wydruków jako tabelę.
        /// </summary>
        public IList<object> DodatkowePola { get; set; }

        public string DoDrukuAdres { get; set; }

        public string DoDrukuAdresDostawy { get; set; }

        public string DoDrukuNazwaIAdresDostawy { get; set; }

        public string DoDrukuDaneTeleadresowe { get; set; }

        public string DoDrukuNazwa { get; set; }

        public string DoDrukuNip { get; set; }

        public string DoDrukuNumerBudynkuLokalu { get; set; }

        public string DoDrukuTelFax { get; set; }

        public string DostawaKod { get; set; }

        public string DostawaMiejscowosc { get; set; }

        public string DostawaNrDomu { get; set; }

        public string DostawaPanstwo { get; set; }

        public bool DostawaTenSamAdres { get; set; }

        public string DostawaUlica { get; set; }

        public string DostawaWojewodztwo { get; set; }

        public DateTime? DzialalnoscDataRozpoczecia { get; set; }

        public string DzialalnoscFormaPrawnaOgolna { get; set; }

        public string DzialalnoscFormaPrawnaSzczegolna { get; set; }

        public string DzialalnoscFormaWlasnosci { get; set; }

        public string DzialalnoscNazwaRejestru { get; set; }

        public string DzialalnoscOrganRejestowy { get; set; }

        public string DzialalnoscPKD { get; set; }

        public string Email { get; set; }

        public string Fax { get; set; }

        public int Id { get; set; }

        /// <summary>
        /// Explicit implementation, so ID is visible only through the interface and always mirrors
        /// Id.
        /// </summary>
        int IIdentifiableModel.ID => Id;

        public string Imie { get; set; }

        public string ImieNazwisko { get; set; }

        public string Kod { get; set; }

        public string Miejscowosc { get; set; }

        public string NazwaBanku { get; set; }

        public string NazwaFirmy { get; set; }

        public string Nazwisko { get; set; }

        public string Nip { get; set; }

        public string NipKraj { get; set; }

        public string NrBudynku { get; set; }

        public string NrLokalu { get; set; }

        public string NrRachunku { get; set; }

        public string OsobaImie { get; set; }

        public string OsobaNazwisko { get; set; }

        /// <summary>
        /// Copied as is from OsobaDataUrodzenia. Null means no date is set.
        /// </summary>
        public DateTime? OsobaDataUrodzenia { get; set; }

        public string OsobaPesel { get; set; }

        public string OsobaTytul { get; set; }

        public string Panstwo { get; set; }

        public string PelnaNazwaFirmy { get; set; }

        public string PelnyAdresFirmy { get; set; }

        public string PelnyAdresFirmyDoWydruku { get; set; }

        /// <summary>
        /// Copied from PlatnoscDni. It is an int, so it is 0 rather than null when the source holds
        /// no other value.
        /// </summary>
        public int PlatnoscDni { get; set; }

        public string PlatnoscForma { get; set; }

        /// <summary>
        /// Takes its value from k.Rabat. The name suggests a percentage, but the value is not
        /// scaled here.
        /// </summary>
        public decimal RabatProcent { get; set; }

        public string Regon { get; set; }

        public string StronaWWW { get; set; }

        public string Symbol { get; set; }

        public string Telefon { get; set; }

        public string TelefonKomorkowy { get; set; }

        public string TelefonKontaktowy { get; set; }

        public string Ulica { get; set; }

        public string Uwagi { get; set; }

        public string Wojewodztwo { get; set; }

        public bool Zablokowany { get; set; }

        public string DowodWydanyPrzez { get; set; }

        public string DowodNumer { get; set; }

        /// <summary>
        /// Nullable, like the other dates in this model, so a missing issue date reaches the report
        /// as null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? DowodWydanyData { get; set; }
    }
}
