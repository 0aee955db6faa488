/*
 * Carries the data of one project for a printout: its number, name, dates, RTF description,
 * customer and recipient details, manager, flag, totals, and the lists of tasks, revenues, costs
 * and linked documents. Almost all members are plain settable values; the WZ documents are the
 * exception and are fetched lazily through a loader delegate that code in the same assembly must
 * supply before they are first read. The totals are kept as strings, so they arrive already
 * formatted and are not summed from the revenue or cost lists.
 */
using System;

using DataObjects = Wydruki.Projektowanie.Modele;
using Wydruki.PolaDodatkowe.Providers;

namespace Wydruki.Projektowanie.Modele.Dokumenty
{
    /// <summary>
    /// Names ProjektCalculatedFieldsProvider as the provider type for calculated fields of this
    /// model.
    /// </summary>
    [CalculatedFieldsProviderAttribute(typeof(ProjektCalculatedFieldsProvider))]
    public class Projekt : BaseDataModel
    {
        /// <summary>
        /// Supplies the WZ documents on demand; it can be set only through the internal
        /// SetDokumentyWZLoader and is invoked at most once as long as it returns a non-null value.
        /// </summary>
        private Func<DokumentyWZ> dokumentyWZLoader;
        private DokumentyWZ dokumenty_wz;
        private DataObjects.Podmiot danePodmiotu;
        private DataObjects.OpisKontrahenta daneKontrahenta;
        private DateTime dataUtworzenia;
        private DateTime? dataTerminRealizacji;
        private string numer;
        private string nazwa;
        private string opisRTF;
        private string kontrahent_adres;
        private string kontrahent_nazwa;
        private string kontrahent_nip;
        private string odbiorca_adres;
        private string odbiorca_nazwa;
        private string odbiorca_nip;

        private ProjektZadania zadania;
        private ProjektPrzychodyKoszty przychody;
        private ProjektPrzychodyKoszty koszty;
        private ProjektPowiazaneDokumenty dokumentyPowiazane;

        private string razem_brutto;
        private string razem_netto;
        private string kierownik;
        private string kierownik_Nazwisko;
        private string kierownik_Stanowisko;
        private string kierownik_Telefon;
        private OpisFlagi flaga;

        public Projekt() { }

        internal Func<DokumentyWZ> GetDokumentyWZLoader() => this.dokumentyWZLoader;
        internal void SetDokumentyWZLoader(Func<DokumentyWZ> loader) => this.dokumentyWZLoader = loader;

        /// <summary>
        /// Returns the cached list, or on first read invokes the loader and caches its result. If
        /// no loader was set, invoking the null delegate throws NullReferenceException; if the
        /// loader returns null, it is invoked again on the next read. Replacing the loader after a
        /// non-null result has been cached has no effect.
        /// </summary>
        public DokumentyWZ DokumentyWZ
            => this.dokumenty_wz ?? (this.dokumenty_wz = this.GetDokumentyWZLoader()());
        public DataObjects.Podmiot DanePodmiotu { get => this.danePodmiotu; set => this.danePodmiotu = value; }
        public DataObjects.OpisKontrahenta DaneKontrahenta { get => this.daneKontrahenta; set => this.daneKontrahenta = value; }
        public DateTime DataUtworzenia { get => this.dataUtworzenia; set => this.dataUtworzenia = value; }
        public DateTime? DataTerminRealizacji { get => this.dataTerminRealizacji; set => this.dataTerminRealizacji = value; }
        public string Numer { get => this.numer; set => this.numer = value; }
        public string Nazwa { get => this.nazwa; set => this.nazwa = value; }
        public string OpisRTF { get => this.opisRTF; set => this.opisRTF = value; }
        public string KontrahentAdres { get => this.kontrahent_adres; set => this.kontrahent_adres = value; }
        public string KontrahentNazwa { get => this.kontrahent_nazwa; set => this.kontrahent_nazwa = value; }
        public string KontrahentNip { get => this.kontrahent_nip; set => this.kontrahent_nip = value; }
        public string OdbiorcaAdres { get => this.odbiorca_adres; set => this.odbiorca_adres = value; }
        public string OdbiorcaNazwa { get => this.odbiorca_nazwa; set => this.odbiorca_nazwa = value; }
        public string OdbiorcaNip { get => this.odbiorca_nip; set => this.odbiorca_nip = value; }
        public ProjektZadania Zadania { get => zadania; set => zadania = value; }
        public ProjektPrzychodyKoszty Przychody { get => przychody; set => przychody = value; }
        public ProjektPrzychodyKoszty Koszty { get => koszty; set => koszty = value; }
        public ProjektPowiazaneDokumenty PowiazaneDokumenty { get => dokumentyPowiazane; set => dokumentyPowiazane = value; }
        public string RazemBrutto { get => razem_brutto; set => razem_brutto = value; }
        public string RazemNetto { get => razem_netto; set => razem_netto = value; }
        public string Kierownik { get => kierownik; set => kierownik = value; }
        public string KierownikNazwisko { get => kierownik_Nazwisko; set => kierownik_Nazwisko = value; }
        public string KierownikStanowisko { get => kierownik_Stanowisko; set => kierownik_Stanowisko = value; }
        public string KierownikTelefon { get => kierownik_Telefon; set => kierownik_Telefon = value; }
        public OpisFlagi Flaga { get => flaga; set => flaga = value; }
    }
}
