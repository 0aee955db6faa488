using BaseClasses.Interfaces.Entities;
using BaseClasses.Helpers;
using BaseClasses;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BaseClasses.PriceComputator;

namespace DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe
{
    /// <summary>
    /// Klasa definiuje zawartość zamówienia do faktury końcowej.
    /// </summary>
    public class CZamowienieDoZalKon : IPozycjePrzeliczalne<CZamowieniePozycja>
    {
        #region Logic

        public CZamowienieDoZalKon()
        {
            // Totals default to being computed from gross prices; this must be set before Licznik
            // is first read, because the calculator captures the mode only once.
            LiczOdCenBrutto = true;
            Pozycje = new List<CZamowieniePozycja>();
        }

        public LicznikCen Licznik
        {
            get
            {
                // Created lazily and cached, so changing LiczOdCenBrutto afterwards does not
                // switch an existing calculator between gross and net.
                if (licznik == null)
                {
                    licznik = new LicznikCen(2, CCommonSettings.MiejscPoPrzecinkuIlosc, LiczOdCenBrutto ? SposobLiczenia.PoCenachBrutto : SposobLiczenia.PoCenachNetto);
                }
                return licznik;
            }
        }

        #endregion

        #region Properties

        private LicznikCen licznik;

        /// <summary>
        /// True jeżeli wartość dokumentu powinna być wyliczona na podstawie ceny brutto.
        /// </summary>
        public bool LiczOdCenBrutto { get; set; }

        private string uwagi;
        /// <summary>
        /// Uwagi.
        /// </summary>
        public string Uwagi { get { return uwagi; } set { uwagi = value; } }

        /// <summary>
        /// Wartość brutto po uwzględnieniu rabatu.
        /// </summary>
        public decimal WartoscBrutto { get { return Licznik.SumaBruttoPoRabacie; } }

        /// <summary>
        /// Wartość netto po uwzględnieniu rabatu.
        /// </summary>
        public decimal WartoscNetto { get { return Licznik.SumaNettoPoRabacie; } }

        #endregion

        #region IPozycje Members

        public void DodajPozycje(List<DataRow> dataRows)
        {
            // Each row is mapped through CZamowieniePozycja.ReadRow, so every column that method
            // reads must be present in the rows.
            DodajPozycje(dataRows.Select(r => CZamowieniePozycja.ReadRow(r)));
        }

        public void DodajPozycje(IEnumerable<CZamowieniePozycja> pozycje)
        {
            // The loop runs over the new items only, so earlier lines are not added to the
            // running totals again.
            var nowe = pozycje.ToList();
            Pozycje.AddRange(nowe);
            foreach (var wiersz in nowe)
            {
                // The stored price is used as both net and gross; which one it really is depends
                // on the calculator's mode.
                wiersz.CenaNetto = wiersz.CenaDetaliczna;
                wiersz.CenaBrutto = wiersz.CenaDetaliczna;
                Licznik.PrzeliczPozycjeIDodajDoSumy(wiersz);
            }
            // Rates are computed only after every line has been added to the sums.
            Licznik.ObliczStawkiVAT();
        }

        private List<CZamowieniePozycja> pozycje;
        public List<CZamowieniePozycja> Pozycje { get { return pozycje; } set { pozycje = value; } }

        #endregion
    }
}
