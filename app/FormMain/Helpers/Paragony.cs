/*
 * Shows a dialog for choosing a report, then sends the selected fiscal report or sales summary to
 * the fiscal printer. The four print methods share one pattern. Each posts a "printing" status,
 * gets the printer from FiscalHelper, starts an asynchronous print call and attaches a
 * continuation through ThenExecuteAction, passing the main window. The continuation checks
 * wynik.Succeeded. On success it shows a success status; on failure it shows an error status and
 * logs the formatted message, the printer and the result through
 * ErrorHelper.SaveFiscalPrinterError. Each method returns as soon as the print call has been
 * started, so the final status appears later.
 */
using BaseClasses.Helpers;
using CommonClasses;
using static CommonClasses.MainFormHolder;
using Dalbeno.FiscalDevices;
using FormMain.Dialogi;
using System;
using static FormMain.Dialogi.FRaportFiskalny;

namespace FormMain.Helpers
{
    /// <summary>
    /// Klasa umozliwiajaca wykonanie operacji z paragonami fiskalnymi
    /// </summary>
    public static class Paragony
    {
        /// <summary>
        /// Umożliwia wyświetlenie okna dialogowego raportu fiskalnego
        /// </summary>
        public static void DrukujRaport(TypRaportu typRaportu)
        {
            // Uruchamiamy okno dialogowe w którym ustalamy typ raportu jaki chcemy przygotować
            using (FRaportFiskalny raportFiskalny = new FRaportFiskalny() { RodzajRaportu = typRaportu })
            {
                // Any result other than OK prints nothing. The switch reads RodzajRaportu again
                // after the dialog closes instead of using typRaportu, so a type chosen in the
                // dialog takes effect. A type missing from the cases also prints nothing.
                if (raportFiskalny.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    switch (raportFiskalny.RodzajRaportu)
                    {
                        case TypRaportu.RaportDobowy:
                            // The daily report and the monthly report use only DataPoczatkowa;
                            // DataKoncowa is ignored.
                            DrukujRaportDobowy(raportFiskalny.DataPoczatkowa);
                            break;
                        case TypRaportu.RaportMiesieczny:
                            DrukujRaportMiesieczny(raportFiskalny.DataPoczatkowa);
                            break;
                        case TypRaportu.RaportOkresowy:
                            DrukujRaportOkresowy(raportFiskalny.DataPoczatkowa, raportFiskalny.DataKoncowa);
                            break;
                        case TypRaportu.PodsumowanieSprzedazy:
                            DrukujRaportPodsumowanieSprzedazy(raportFiskalny.DataPoczatkowa, raportFiskalny.DataKoncowa);
                            break;
                    }
            }
        }

        /// <summary>
        /// Zleca drukarce fiskalnej wydrukowanie raportu dobowego
        /// </summary>
        public static void DrukujRaportDobowy(DateTime dataRaportu)
        {
            // The status is set before the request so the user sees that work has started. The
            // method itself does not wait for the printer.
            MainFormInterface.ShowStatusMessage(Lang.DrukujacRaport);
            // Pobieramy drukarkę fiskalną
            IFiscalPrinter fiskalnaDrukarka = FiscalHelper.GetFiscalPrinter();
            // The lambda runs only after the asynchronous print call has produced a result, so it
            // must not depend on the order of other statements in this method.
            fiskalnaDrukarka.PrintDailyFiscalReportAsync(dataRaportu).ThenExecuteAction(MainFormHolder.MainWindow, wynik =>
            {
                if (wynik.Succeeded)
                {
                    MainFormInterface.ShowStatusMessage(Lang.WydrukowanoRaport);
                }
                else
                {
                    MainFormInterface.ShowStatusMessage(Lang.BladDrukRaportu);
                    // The report date is formatted into the localized message so the log shows
                    // which day failed.
                    ErrorHelper.SaveFiscalPrinterError(string.Format(Lang.NieUdaloSieWysacRaportuDobowegoNaDrukarkeFisk, dataRaportu), fiskalnaDrukarka, wynik);
                }
            });
        }

        public static void DrukujRaportMiesieczny(DateTime dataRaportu)
        {
            MainFormInterface.ShowStatusMessage(Lang.DrukujacRaport);
            // Pobieramy drukarkę fiskalną
            IFiscalPrinter fiskalnaDrukarka = FiscalHelper.GetFiscalPrinter();
            // Only the year and month of dataRaportu end up in the failure message below. The full
            // value is passed to the printer.
            fiskalnaDrukarka.PrintMonthlyFiscalReportAsync(dataRaportu).ThenExecuteAction(MainFormHolder.MainWindow, wynik =>
            {
                if (wynik.Succeeded)
                {
                    MainFormInterface.ShowStatusMessage(Lang.DrukowanieRaportuMiesiecznegoRozpoczetoPomyslnie);
                }
                else
                {
                    MainFormInterface.ShowStatusMessage(Lang.BladDrukRaportu);
                    // The month is formatted with "00" so that month 3 becomes "03" and month 11
                    // stays "11". The year is passed as a plain number.
                    ErrorHelper.SaveFiscalPrinterError(string.Format(Lang.NieUdaloSieWygenerowacRaportuMiesiecznegoServerRZa, dataRaportu.Year, dataRaportu.Month.ToString("00")), fiskalnaDrukarka, wynik);
                }
            });
        }

        public static void DrukujRaportOkresowy(DateTime dataPoczatkowa, DateTime dataKoncowa)
        {
            MainFormInterface.ShowStatusMessage(Lang.DrukujacRaport);

            // Pobieramy drukarkę fiskalną
            IFiscalPrinter fiskalnaDrukarka = FiscalHelper.GetFiscalPrinter();
            // Both dates are passed to the printer unchanged. This method does not check that
            // dataPoczatkowa is not later than dataKoncowa.
            fiskalnaDrukarka.PrintPeriodicFiscalReportAsync(dataPoczatkowa, dataKoncowa).ThenExecuteAction(MainFormHolder.MainWindow, wynik =>
            {
                if (wynik.Succeeded)
                {
                    MainFormInterface.ShowStatusMessage(Lang.DrukowanieRaportuOkresowegoRozpoczetoPomyslnie);
                }
                else
                {
                    MainFormInterface.ShowStatusMessage(Lang.BladDrukRaportu);
                    // The message gets both ends of the period, so the log shows the exact range
                    // that failed.
                    ErrorHelper.SaveFiscalPrinterError(string.Format(Lang.NieUdaloSieWygenerowacRaportuOkresowegoServerRZaO, dataPoczatkowa, dataKoncowa), fiskalnaDrukarka, wynik);
                }
            });
        }

        public static void DrukujRaportPodsumowanieSprzedazy(DateTime dataPoczatkowa, DateTime dataKoncowa)
        {
            MainFormInterface.ShowStatusMessage(Lang.DrukujacPodsumowanieSprzedazy);
            // Pobieramy drukarkę fiskalną
            IFiscalPrinter fiskalnaDrukarka = FiscalHelper.GetFiscalPrinter();
            // The sales summary uses the non-fiscal periodic call, while the other three reports
            // use fiscal report calls. It also has its own status texts for start, success and
            // failure.
            fiskalnaDrukarka.PrintPeriodicNonFiscalReportAsync(dataPoczatkowa, dataKoncowa).ThenExecuteAction(MainFormHolder.MainWindow, wynik =>
            {
                if (wynik.Succeeded)
                {
                    MainFormInterface.ShowStatusMessage(Lang.PodsumowanieSprzedazyWydrukowanoPomyslnie);
                }
                else
                {
                    MainFormInterface.ShowStatusMessage(Lang.BladDrukPodsumowaniaSprzedazy);
                    ErrorHelper.SaveFiscalPrinterError(string.Format(Lang.NieUdaloSieWygenerowacPodsumowaniaSprzedazyOk, dataPoczatkowa, dataKoncowa), fiskalnaDrukarka, wynik);
                }
            });
        }
    }
}
