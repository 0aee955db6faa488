using System;

namespace BaseClasses.Database
{
    /// <summary>
    /// Flat record for one product read from an import, carrying both sale and purchase prices, VAT
    /// rates, supplier and stock details.
    /// </summary>
    public class CTowarImportowany
    {
        #region Konstruktory

        /// <summary>
        /// Text fields used for lookup and display start empty instead of null, while supplier,
        /// codes, description and similar strings stay null until set.
        /// </summary>
        public CTowarImportowany()
        {
            // Each instance gets a fresh identifier, so two imported products never share one
            // unless the caller overwrites it.
            Guid = System.Guid.NewGuid();
            Nazwa = string.Empty;
            Kod = string.Empty;
            Jednostka = string.Empty;
            Ilosc = 0;
            IloscMin = 0;
            CenaSprzedazyNetto = 0;
            CenaSprzedazyBrutto = 0;
            CenaSprzedazyVat = 0;
            CenaZakupuNetto = 0;
            CenaZakupuBrutto = 0;
            CenaZakupuVat = 0;
            // Prices start as net-based; the gross, net and VAT figures are independent fields and
            // nothing here keeps them consistent with each other.
            LiczOdCenBrutto = false;
            WagaKG = 0;
            // A new import counts as available until marked otherwise.
            Dostepny = true;
            // The VAT rate fields hold zero by default, so these flags tell a real zero rate apart
            // from a rate that was never supplied.
            CenaSprzedazyVatIstnieje = false;
            CenaZakupuVatIstnieje = false;
        }

        #endregion Konstruktory

        #region Właściwości

        /// <summary>
        /// Cena sprzedazy brutto
        /// </summary>
        public decimal CenaSprzedazyBrutto { get; set; }

        /// <summary>
        /// Cena sprzedazy netto
        /// </summary>
        public decimal CenaSprzedazyNetto { get; set; }

        /// <summary>
        /// Cena sprzedazy - stawka vat
        /// </summary>
        public int CenaSprzedazyVat { get; set; }

        /// <summary>
        /// Cena zakupu brutto
        /// </summary>
        public decimal CenaZakupuBrutto { get; set; }

        /// <summary>
        /// Cena zakupu netto
        /// </summary>
        public decimal CenaZakupuNetto { get; set; }

        /// <summary>
        /// Cena zakupu - stawka vat
        /// </summary>
        public int CenaZakupuVat { get; set; }

        /// <summary>
        /// Dostawca towaru
        /// </summary>
        public string Dostawca { get; set; }

        /// <summary>
        /// NIP Dostawcy
        /// </summary>
        public string DostawcaNIP { get; set; }

        /// <summary>
        /// Towar dostępny
        /// </summary>
        public bool Dostepny { get; set; }

        /// <summary>
        /// Format
        /// </summary>
        public string Format { get; set; }

        /// <summary>
        /// Grupa
        /// </summary>
        public string Grupa { get; set; }

        /// <summary>
        /// Guid
        /// </summary>
        public System.Guid Guid { get; set; }

        /// <summary>
        /// Identyfikator towaru
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Ilość towaru
        /// </summary>
        public decimal Ilosc { get; set; }

        /// <summary>
        /// Ilość minimalna - poniżej spada stan magazynowy
        /// </summary>
        public decimal IloscMin { get; set; }

        /// <summary>
        /// Jednostka towaru
        /// </summary>
        public string Jednostka { get; set; }

        /// <summary>
        /// Kod towaru
        /// </summary>
        public string Kod { get; set; }

        /// <summary>
        /// Kod EAN towaru
        /// </summary>
        public string KodEAN { get; set; }

        /// <summary>
        /// Kod GTU towaru
        /// </summary>
        public string KodGTU { get; set; }

        /// <summary>
        /// Kod PKWiU towaru
        /// </summary>
        public string KodPKWiU { get; set; }

        /// <summary>
        /// Kolor opakowania towaru
        /// </summary>
        public string Kolor { get; set; }

        /// <summary>
        /// Liczenie od cen brutto
        /// </summary>
        public bool LiczOdCenBrutto { get; set; }

        /// <summary>
        /// Narzut - jaki dolicza się przy ceny sprzedaży
        /// </summary>
        public decimal Narzut { get; set; }

        /// <summary>
        /// Nazwa towaru
        /// </summary>
        public string Nazwa { get; set; }

        /// <summary>
        /// Nr dostawcy - katalogowy dostawcy towaru
        /// </summary>
        public string NrDostawcy { get; set; }

        /// <summary>
        /// Nr katalogowy towaru
        /// </summary>
        public string NrKatalogowy { get; set; }

        /// <summary>
        /// Opis towaru
        /// </summary>
        public string Opis { get; set; }

        /// <summary>
        /// Producent towaru
        /// </summary>
        public string Producent { get; set; }

        /// <summary>
        /// Termin ważności towaru
        /// </summary>
        public System.DateTime? TerminWaznosci { get; set; }

        /// <summary>
        /// Ulokowanie towaru
        /// </summary>
        public string UlokowanieTowaru { get; set; }

        /// <summary>
        /// Waga w kilogramach towaru
        /// </summary>
        public decimal WagaKG { get; set; }

        /// <summary>
        /// Cena sprzedazy vat istnieje
        /// </summary>
        public bool CenaSprzedazyVatIstnieje { get; set; }

        /// <summary>
        /// Cena zakupu vat istnieje
        /// </summary>
        public bool CenaZakupuVatIstnieje { get; set; }

        #endregion Właściwości
    }
}
