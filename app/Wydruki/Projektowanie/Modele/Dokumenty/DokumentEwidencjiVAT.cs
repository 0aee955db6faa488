/*
 * Carries one VAT register document for printing: its dates, number and type, counterparty
 * details, JPK markings, currency, calculation method and a list of PozycjaEwidencjiVAT lines.
 * Unlike the KP/KW models, it derives from no base class and implements IOznaczeniaJPK instead.
 * The constructor creates an empty Pozycje list. The only computed member is KontrahentNazwaAdres,
 * which joins the stored name and address each time it is read; every other property is a plain
 * get/set pair.
 */
using System;
using System.Collections.Generic;
using BaseClasses.Interfaces.Entities;

namespace Wydruki.Projektowanie.Modele.Dokumenty
{
    /// <summary>
    /// Reprezentuje dane dokumentu ewidencji VAT
    /// </summary>
    public class DokumentEwidencjiVAT: IOznaczeniaJPK
    {
        #region -- Pola prywatne --
        DateTime fDataDostawy;
        /// <summary>
        /// Only this date is nullable; the other three read as DateTime.MinValue when never set, so
        /// a missing receipt date shows as null but a missing issue date does not.
        /// </summary>
        DateTime? fDataOtrzymania;
        DateTime fDataUjecia;
        DateTime fDataWystawienia;
        /// <summary>
        /// The field names are shorter than their properties: fNumer, fTyp and fTypSlownie back
        /// DokumentNumer, DokumentTyp and DokumentTypSlownie.
        /// </summary>
        string fNumer;        
        string fTyp;                
        string fTypSlownie;
        string fKontrahentAdres;
        string fKontrahentNazwa;
        string fKontrahentNIP;
        int fLP;
        string fUwagi;

        //JPK
        string fJpkKodyGTU;
        string fJpkKodyProcedur;

        string fJPKOznaczenieDowodu;

        List<PozycjaEwidencjiVAT> fPozycje;
        
        //SPW        
        private string fWaluta_Symbol;
        /// <summary>
        /// The underscored names Waluta_Symbol and Waluta_Kurs differ from WalutaSymbol and
        /// WalutaKurs in DokumentKPKW, so any code that reaches these properties by name must use
        /// this spelling. The rate reads as 0 when never set.
        /// </summary>
        private decimal fWaluta_Kurs;

        private string fSposobLiczenia;
        #endregion

        #region -- Konstruktor --

        /// <summary>
        /// Tworzy instancję dokumentu.
        /// </summary>
        public DokumentEwidencjiVAT()
        {
            // Starts empty so a document with no lines still exposes a list; the setter can still
            // replace it with null.
            Pozycje = new List<PozycjaEwidencjiVAT>();
        }

        #endregion

        #region -- Właściwości --

        /// <summary>
        /// Data dotawy
        /// </summary>
        public DateTime DataDostawy
        {
            get { return fDataDostawy; }
            set { fDataDostawy = value; }
        }

        /// <summary>
        /// Data otrzymania
        /// </summary>
        public DateTime? DataOtrzymania
        {
            get { return fDataOtrzymania; }
            set { fDataOtrzymania = value; }
        }

        /// <summary>
        /// Data ujęcia
        /// </summary>
        public DateTime DataUjecia
        {
            get { return fDataUjecia; }
            set { fDataUjecia = value; }
        }

        /// <summary>
        /// Data wystawienia
        /// </summary>
        public DateTime DataWystawienia
        {
            get { return fDataWystawienia; }
            set { fDataWystawienia = value; }
        }

        /// <summary>
        /// Numer dokumentu
        /// </summary>
        public string DokumentNumer
        {
            get { return fNumer; }
            set { fNumer = value; }
        }

        /// <summary>
        /// Typ dokumentu
        /// </summary>
        public string DokumentTyp
        {
            get { return fTyp; }
            set { fTyp = value; }
        }

        /// <summary>
        /// Sygnatura typu dokumentu
        /// </summary>
        public string DokumentTypSlownie
        {
            get { return fTypSlownie; }
            set { fTypSlownie = value; }
        }

        /// <summary>
        /// Adres kontrahenta
        /// </summary>
        public string KontrahentAdres
        {
            get { return fKontrahentAdres; }
            set { fKontrahentAdres = value; }
        }

        /// <summary>
        /// Nazwa kontrahenta
        /// </summary>
        public string KontrahentNazwa
        {
            get { return fKontrahentNazwa; }
            set { fKontrahentNazwa = value; }
        }

        /// <summary>
        /// Adres+Nazwa kontrahenta
        /// </summary>
        public string KontrahentNazwaAdres
        {
            // Built on each read and never stored. For name "A" and address "B" it returns "A",
            // then Environment.NewLine, then "B". C# concatenation treats a null part as empty, so
            // a null address leaves the name followed by a bare line break.
            get { return fKontrahentNazwa + Environment.NewLine + fKontrahentAdres; }
        }

        /// <summary>
        /// NIP kontrahenta
        /// </summary>
        public string KontrahentNIP
        {
            get { return fKontrahentNIP; }
            set { fKontrahentNIP = value; }
        }

        /// <summary>
        /// Pozycje
        /// </summary>
        public List<PozycjaEwidencjiVAT> Pozycje
        {
            get { return fPozycje; }
            set { fPozycje = value; }
        }

        /// <summary>
        /// LP
        /// </summary>
        public int LP
        {
            // A plain stored number; nothing here assigns it or renumbers it when Pozycje or the
            // containing list changes.
            get { return fLP; }
            set { fLP = value; }
        }

        /// <summary>
        /// Uwagi
        /// </summary>
        public string Uwagi
        {
            get { return fUwagi; }
            set { fUwagi = value; }
        }

        /// <summary>
        /// Symbol GTU dla JPK
        /// </summary>
        public string JpkKodyGTU
        {
            get { return fJpkKodyGTU; }
            set { fJpkKodyGTU = value; }
        }
        /// <summary>
        /// Symbole procedur dla JPK
        /// </summary>
        public string JpkKodyProcedur
        {
            get { return fJpkKodyProcedur; }
            set { fJpkKodyProcedur = value; }
        }

        /// <summary>
        /// Oznaczenie dowodu w JPK
        /// </summary>
        public string JPKOznaczenieDowodu
        {
            get { return fJPKOznaczenieDowodu; }
            set { fJPKOznaczenieDowodu = value; }
        }

        /// <summary>
        /// Symbol waluty
        /// </summary>
        public string Waluta_Symbol
        {
            get { return fWaluta_Symbol; }
            set { fWaluta_Symbol = value; }
        }
        /// <summary>
        /// Kurs waluty
        /// </summary>
        public decimal Waluta_Kurs
        {
            get { return fWaluta_Kurs; }
            set { fWaluta_Kurs = value; }
        }

        /// <summary>
        /// Sposób liczenia VAT
        /// </summary>
        public string SposobLiczenia
        {
            get { return fSposobLiczenia; }
            set { fSposobLiczenia = value; }
        }
        #endregion
    }
}
