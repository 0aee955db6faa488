/*
 * Prints the VAT sales register or the VAT purchase register with the given id through Drukarnia,
 * showing a wait message while printing. Each method returns true only when the printer reports
 * Ok, and turns any exception into false after ErrorHelper handles it.
 */
using BaseClasses.Helpers;
using Wydruki;
using System;

namespace FormEditCommon.Helpers
{
    /// <summary>
    /// Metody pomocnicze dla dokumentkw rejestr sprzedaży/zakupu
    /// </summary>
    public static class RejestryVAT
    {
        /// <summary>
        /// Drukuje RS
        /// </summary>
        public static bool DrukujRejestrSprzedazy(int idRejestru)
        {
            try
            {
                using (Drukarnia drk = new Drukarnia(WaitMessage.Show))
                {
                    // Any result other than Ok, for example a cancelled print, gives false.
                    if (drk.WydrukEwidencjaSprzedazyVAT(idRejestru, Drukarnia.PrintAction.Print) == Drukarnia.PrintActionResult.Ok)
                        return true;
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Errors do not reach the caller. The printer is disposed before this handler
                // runs.
                ErrorHelper.HandleException(ex);
                return false;
            }
        }

        /// <summary>
        /// Drukuje RZ
        /// </summary>
        public static bool DrukujRejestrZakupu(int idRejestru)
        {
            try
            {
                using (Drukarnia drk = new Drukarnia(WaitMessage.Show))
                {
                    // The purchase register uses its own print routine but the same Ok check as
                    // the sales register.
                    if (drk.WydrukEwidencjaZakupuVAT(idRejestru, Drukarnia.PrintAction.Print) == Drukarnia.PrintActionResult.Ok)
                        return true;
                    return false;
                }
            }
            catch (Exception ex)
            {
                ErrorHelper.HandleException(ex);
                return false;
            }
        }
    }
}
