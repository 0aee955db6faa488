/*
 * Static helpers for purchase invoices: a monthly trial-limit check, opening the editor by Guid or
 * id, an existence check and a payment-state update. Each database lookup opens its own
 * NavBDFakturyZakupu and disposes it before returning. Edytuj(Guid) only turns the Guid into an id
 * and passes it to Edytuj(int).
 */
using BaseClasses;
using BaseClasses.DependencyResolver;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Functional;
using DatabaseLibraries;
using DialogsCommon.FileDialogs;
using System;
using System.Windows.Forms;

namespace FormEditCommon.Helpers
{
    public static class FakturyZakupu
    {
        /// <summary>
        /// Counts this month's purchase invoices and adds one for the invoice about to be added.
        /// With a limit of 30: 28 existing gives 29, which passes silently; 29 gives 30, which asks
        /// about a licence and still passes; 30 gives 31, which asks about a request and fails.
        /// </summary>
        public static bool DozwolonyLimit()
        {
            int obecnaIloscFaktur = CBDLimits.LiczbaFakturZakupu(DateTime.Today.Year, DateTime.Today.Month);

            // Counts the new invoice, so the comparisons below are made against the total after
            // adding.
            ++obecnaIloscFaktur;
            if (obecnaIloscFaktur == CCommonSettings.LimitMiesFaktur)
            {
                if (DH.ShowYesNoQuestion("Osiągnałeś(aś) limit miesięczny faktur zakupu. Dodanie kolejnej faktury spowoduje zakończenie okresu próbnego.\n\n" +
                    "Czy chcesz zakupić licencję?") == DialogResult.Yes)
                {
                    GlobalHelper.OpenBuyLicenceSite();
                }
                // Reaching the limit exactly still allows the add, whatever the user answers.
                return true;
            }

            if (obecnaIloscFaktur > CCommonSettings.LimitMiesFaktur)
            {
                if (DH.ShowYesNoQuestion("Prześlij nam zgłoszenie zapotrzebowania na większy limit faktur w okresie próbnym, a być może Ci go przydzielimy.\n\n" + 
                    "Czy chcesz otworzyć okno WWW ze zgłoszeniem w wyszukiwarce?") == DialogResult.Yes)
                {
                    GlobalHelper.OpenBuyLicenceSite();
                }
                // Over the limit the add is refused, whatever the user answers.
                return false;
            }

            return true;
        }

        public static DialogResult Edytuj(Guid guid)
        {
            int idFaktury = 0;
            // The navigator is disposed as soon as the id is read, before the editor opens.
            using (var navDokumenty = new NavBDFakturyZakupu())
                idFaktury = navDokumenty.DajId(guid);

            return Edytuj(idFaktury);
        }

        public static DialogResult Edytuj(int idFaktury)
        {
            // DocumentEdit must load the invoice before ShowDialog; the using block disposes the
            // resolved editor once the modal dialog closes.
            using (var fz = DependencyContainer.Resolve<IEdycjaFakturyZakupu>())
            {
                fz.Instance.DocumentEdit(idFaktury);
                return fz.Instance.ShowDialog();
            }
        }

        public static bool IstniejeFaktura(int idFaktury)
        {
            using (var nd = new NavBDFakturyZakupu())
                return nd.Exists(idFaktury);
        }

        public static void UstawStanZaplaty(int idFaktury)
        {
            DatabaseLibraries.DatabaseObjectProvider.FakturyZakupu.FakturaZakupu.UstawStanZaplaty(idFaktury);
        }

        public static void DrukujFakture(int id)
        {
        }

        public static void ZapiszDoPDF(int id)
        {
        }
    }
}
