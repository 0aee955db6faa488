/*
 * Holds the data for a document model: identifiers, parties, dates, bank details, a gross total,
 * spelled-out totals, a QR string, status flags and a list of PozycjaWezwania entries. Every
 * member is a one-line property over a private field with no logic, so nothing here keeps related
 * values in step, and whoever fills the object must do that.
 */
using System;
using System.Collections.Generic;
using Wydruki.PolaDodatkowe.Providers;

namespace Wydruki.Projektowanie.Modele.Dokumenty
{
    [CalculatedFieldsProvider(typeof(WezwanieCalculatedFieldsProvider))]
    public class Wezwanie : BaseDataModel
    {
        #region Pola
        /// <summary>
        /// ID and Guid are stored separately, and setting one neither derives nor changes the
        /// other.
        /// </summary>
        private int id;
        public int ID { get { return id; } set { id = value; } }

        private Guid guid;
        public Guid Guid { get { return guid; } set { guid = value; } }

        private Podmiot danePodmiotu;
        public Podmiot DanePodmiotu { get { return danePodmiotu; } set { danePodmiotu = value; } }

        private OpisKontrahenta daneKontrahenta;
        public OpisKontrahenta DaneKontrahenta { get { return daneKontrahenta; } set { daneKontrahenta = value; } }

        private OpisPracownika danePracownika;
        public OpisPracownika DanePracownika { get { return danePracownika; } set { danePracownika = value; } }

        private String miejscowosc;
        public String Miejscowosc { get { return miejscowosc; } set { miejscowosc = value; } }

        /// <summary>
        /// DataUtworzenia and TerminPlatnosci are non-nullable and read as DateTime.MinValue when
        /// never set, whereas DataWyslania is nullable, so a missing date stays null.
        /// </summary>
        private DateTime dataUtworzenia;
        public DateTime DataUtworzenia { get { return dataUtworzenia; } set { dataUtworzenia = value; } }

        private DateTime terminPlatnosci;
        public DateTime TerminPlatnosci { get { return terminPlatnosci; } set { terminPlatnosci = value; } }

        private DateTime? dataWyslania;
        public DateTime? DataWyslania { get { return dataWyslania; } set { dataWyslania = value; } }

        private String numer;
        public String Numer { get { return numer; } set { numer = value; } }

        private String uwagi;
        public String Uwagi { get { return uwagi; } set { uwagi = value; } }

        /// <summary>
        /// WartoscBrutto is the only numeric total; WartoscWaluta and the RazemSlownie strings are
        /// separate text fields, so changing WartoscBrutto does not update them.
        /// </summary>
        private Decimal wartoscBrutto;
        public Decimal WartoscBrutto { get { return wartoscBrutto; } set { wartoscBrutto = value; } }

        private String walutaSymbol;
        public String WalutaSymbol { get { return walutaSymbol; } set { walutaSymbol = value; } }

        private String nazwaBanku;
        public String NazwaBanku { get { return nazwaBanku; } set { nazwaBanku = value; } }

        private String numerKonta;
        public String NumerKonta { get { return numerKonta; } set { numerKonta = value; } }

        /// <summary>
        /// The Dluznik and Wierzyciel strings sit alongside DaneKontrahenta and DanePodmiotu, and
        /// nothing here copies values between the flat strings and those objects, so each must be
        /// filled on its own.
        /// </summary>
        private String dluznikNazwa;
        public String DluznikNazwa { get { return dluznikNazwa; } set { dluznikNazwa = value; } }

        private String dluznikAdres;
        public String DluznikAdres { get { return dluznikAdres; } set { dluznikAdres = value; } }

        private String dluznikNIP;
        public String DluznikNIP { get { return dluznikNIP; } set { dluznikNIP = value; } }

        private String wierzycielNazwa;
        public String WierzycielNazwa { get { return wierzycielNazwa; } set { wierzycielNazwa = value; } }

        private String wierzycielAdres;
        public String WierzycielAdres { get { return wierzycielAdres; } set { wierzycielAdres = value; } }

        private String wierzycielNIP;
        public String WierzycielNIP { get { return wierzycielNIP; } set { wierzycielNIP = value; } }

        /// <summary>
        /// The four Dokument flags are independent bools defaulting to false; any combination can
        /// be set, and setting a sent flag does not change DataWyslania.
        /// </summary>
        private Boolean dokumentZaplacony;
        public Boolean DokumentZaplacony { get { return dokumentZaplacony; } set { dokumentZaplacony = value; } }

        private Boolean dokumentWydrukowany;
        public Boolean DokumentWydrukowany { get { return dokumentWydrukowany; } set { dokumentWydrukowany = value; } }

        private Boolean dokumentWyslanyMailem;
        public Boolean DokumentWyslanyMailem { get { return dokumentWyslanyMailem; } set { dokumentWyslanyMailem = value; } }

        private Boolean dokumentWyslanyPoczta;
        public Boolean DokumentWyslanyPoczta { get { return dokumentWyslanyPoczta; } set { dokumentWyslanyPoczta = value; } }

        private String razemSlownie;
        public String RazemSlownie { get { return razemSlownie; } set { razemSlownie = value; } }

        private String razemSlownieEN;
        public String RazemSlownieEN { get { return razemSlownieEN; } set { razemSlownieEN = value; } }

        private String razemSlownieDE;
        public String RazemSlownieDE { get { return razemSlownieDE; } set { razemSlownieDE = value; } }

        private String razemSlownieFR;
        public String RazemSlownieFR { get { return razemSlownieFR; } set { razemSlownieFR = value; } }

        private String wartoscWaluta;
        public String WartoscWaluta { get { return wartoscWaluta; } set { wartoscWaluta = value; } }

        private String kodQR;
        public String KodQR { get { return kodQR; } set { kodQR = value; } }

        /// <summary>
        /// UsunKodQR only stores a flag; setting it does not clear KodQR, so code acting on it must
        /// read both.
        /// </summary>
        private Boolean usunKodQR;
        public Boolean UsunKodQR { get { return usunKodQR; } set { usunKodQR = value; } }

        /// <summary>
        /// Dokumenty is null until assigned, and the getter hands back the stored list itself, so
        /// adding or removing items through it changes this model's contents.
        /// </summary>
        private List<PozycjaWezwania> dokumenty;
        public List<PozycjaWezwania> Dokumenty { get { return dokumenty; } set { dokumenty = value; } }

        private OpisFlagi flaga;
        public OpisFlagi Flaga { get { return flaga; } set { flaga = value; } }
        #endregion
    }
}
