using System.Collections.Generic;
using System.Data;
using System.Linq;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Models;
using CommonClasses.Mail;
using DatabaseLibraries.DatabaseObjectProvider.Kontrahenci;

namespace DialogsCommon.Helpers
{
    public static class Common
    {
        /// <summary>
        /// Zwraca zgrupowane faktury.<para/>
        /// Grupy powstają na podstawie sposobu wysyłki:
        /// <para/> nabywca: według kupującego,
        /// <para/> nabywca lub sprzedawca: faktury z dodatnią kwotą do zapłaty według kwoty, z ujemną według kupującego,
        /// <para/> pozostałe: według kwoty do zapłaty i kupującego.
        /// <para/>Powstałe grupy wyglądają tak: "Sprz50", "Kup0", "Inny-5_3".
        /// </summary>
        public static IEnumerable<IGrouping<string, DataRow>> GrupujWedlugWysylki(DataRow[] faktury, OdbiorcaWysylkiMaila sposobWysylki)
        {
            if (sposobWysylki == OdbiorcaWysylkiMaila.TylkoNabywca)
            {
                return faktury.GroupBy(a => "Kup" + DataGettingHelper.ToInt(a["kl_id"]));
            }

            if (sposobWysylki == OdbiorcaWysylkiMaila.NabywcaLubSprzedawca)
            {
                // Amounts are read as ints; an unreadable amount becomes -1 in the filters and
                // lands in the negative branch, as does an invoice with a zero amount.
                var kwotaDodatnia = faktury.Where(a => DataGettingHelper.ToInt(a["ft_dozaplaty"], -1) > 0).GroupBy(a => "Sprz" + DataGettingHelper.ToInt(a["ft_dozaplaty"]));
                var kwotaUjemna = faktury.Where(a => DataGettingHelper.ToInt(a["ft_dozaplaty"], -1) <= 0).GroupBy(a => "Kup" + DataGettingHelper.ToInt(a["kl_id"]));
                // The group keys use different prefixes, so Union never merges a positive-amount
                // group with a buyer group.
                return kwotaDodatnia.Union(kwotaUjemna);
            }

            // Unreadable amounts count as 0 here, e.g. amount -5 for buyer 3 gives key "Inny-5_3".
            return faktury.GroupBy(a => $"Inny{DataGettingHelper.ToInt(a["ft_dozaplaty"], 0)}_{DataGettingHelper.ToInt(a["kl_id"])}");
        }

        public static string PobierzAdresatowMaila(Kontrahent kontrahent, Kontrahent odbiorca, OdbiorcaWysylkiMaila sposobWysylki)
        {
            switch (sposobWysylki)
            {
                case OdbiorcaWysylkiMaila.TylkoNabywca:
                    return MailHelper.GetClientAddress(kontrahent.Dokument);

                case OdbiorcaWysylkiMaila.NabywcaLubSprzedawca:
                    // The recipient's address is used when a recipient exists; otherwise it falls
                    // back to the buyer.
                    return odbiorca == null ? MailHelper.GetClientAddress(kontrahent.Dokument) : MailHelper.GetClientAddress(odbiorca.Dokument);

                default:
                    return MailHelper.GetClientAddress(kontrahent.Dokument, odbiorca?.Dokument, sposobWysylki);
            }
        }

        /// <summary>
        /// Returns an empty string unless the payment integration is enabled, the currency is not
        /// foreign and the amount is positive.
        /// </summary>
        public static string UtworzLinkPlatnosciTPAY(ISupportPaymentDescription dokument, Kontrahent kontrahent, decimal sumaDoZaplaty, string waluta)
        {
            return Payments.DajIntegracjePlatnosci().UzyjIntegracji && !Waluty.WalutaObca(waluta) && sumaDoZaplaty > 0
                ? Payments.GetLinkForPayment(sumaDoZaplaty, dokument.ZaplataIdentyfikator, dokument.ZaplataTytul, kontrahent.Dokument.NazwaFirmy, kontrahent.Dokument.Email1)
                : string.Empty;
        }
    }
}
