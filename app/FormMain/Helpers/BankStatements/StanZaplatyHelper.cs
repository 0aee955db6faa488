/*
 * Runs the UstawStanZaplaty routine that matches a document's DocumentType. A document given by
 * Guid is first resolved to its integer id through the navigator for its type. The id overload
 * then dispatches per type. KOR and KON also cascade to a related record: the linked sales invoice
 * for KOR and the linked order for KON.
 */
using System;
using DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy;
using DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe;
using DatabaseLibraries.DatabaseObjectProvider.Korekty;
using DatabaseLibraries.DatabaseObjectProvider.FakturyProforma;
using FormEditCommon.Helpers;
using BaseClasses.Helpers;
using DatabaseLibraries;
using FormMain.Model.BankStatements;
using DocumentType = FormEditCommon.Model.BankStatements.DocumentType;
using PaymentStatus = FormEditCommon.Model.BankStatements.PaymentStatus;

namespace FormMain.Helpers.BankStatements
{
    public static class StanZaplatyHelper
    {
        #region Public methods

        /// <summary>
        /// Each navigator is used only to look up the id and is disposed before the id overload
        /// runs.
        /// </summary>
        public static void UstawStanZaplaty(Guid dokumentGuid, DocumentType typ)
        {
            int dokumentId;
            switch (typ)
            {
                case DocumentType.FS:
                    using (var nav = new NavBDFakturySprzedazy())
                    {
                        dokumentId = nav.DajId(dokumentGuid);
                    }
                    break;

                case DocumentType.ZAL:
                    using (var nav = new NavBDFakZalFakturaZaliczkowa())
                    {
                        dokumentId = nav.DajId(dokumentGuid);
                    }
                    break;

                case DocumentType.KON:
                    using (var nav = new NavBDFakZalFakturaKoncowa())
                    {
                        dokumentId = nav.DajId(dokumentGuid);
                    }
                    break;

                case DocumentType.PRO:
                    using (var nav = new NavBDFakturyProforma())
                    {
                        dokumentId = nav.DajId(dokumentGuid);
                    }
                    break;

                case DocumentType.KOR:
                    using (var nav = new NavBDKorektyFakturSprzedazy())
                    {
                        dokumentId = nav.DajId(dokumentGuid);
                    }
                    break;

                default:
                    // An unhandled type throws here, before any lookup or update takes place.
                    throw new ArgumentOutOfRangeException(nameof(typ), typ, null);
            }

            UstawStanZaplaty(dokumentId, typ);
        }

        /// <summary>
        /// Unlike the Guid overload, a type outside the five cases falls through the switch and
        /// does nothing.
        /// </summary>
        public static void UstawStanZaplaty(int dokumentId, DocumentType typ)
        {
            switch (typ)
            {
                case DocumentType.FS:
                    Faktura.UstawStanZaplaty(dokumentId);
                    break;

                case DocumentType.KOR:
                    int? fakturaSprzedazyId;
                    using (var nav = new NavBDKorektyFakturSprzedazy())
                    {
                        // UstawDoZaplaty runs on the correction before the correction's row is
                        // read for its IDFakturaSprzedazy link.
                        nav.UstawDoZaplaty(dokumentId);
                        fakturaSprzedazyId = nav.DajKorekte(dokumentId)["IDFakturaSprzedazy"].ToNullableInt();
                    }
                    // A null link means the correction has no sales invoice attached, so only the
                    // correction is updated.
                    if (fakturaSprzedazyId != null)
                        FakturySprzedazy.UstawStanZaplaty(fakturaSprzedazyId.Value);
                    break;

                case DocumentType.PRO:
                    FakturaProforma.UstawStanZaplaty(dokumentId);
                    break;

                case DocumentType.ZAL:
                    FakturaZaliczkowa.UstawStanZaplaty(dokumentId);
                    break;

                case DocumentType.KON:
                    Guid guidZamowienia;
                    using (var nav = new NavBDFakZalFakturaKoncowa())
                    {
                        // The final invoice is updated first. Its GuidZamowienia is then read from
                        // the same navigator to find the order.
                        nav.UstawStanZaplaty(dokumentId);
                        guidZamowienia = nav.DajFakture(dokumentId)["GuidZamowienia"].ToGuid();
                    }
                    // The order is updated through its own navigator, after the first navigator
                    // has been disposed.
                    using (var nav = new NavBDFakZalZamowienie())
                    {
                        nav.UstawStanZaplaty(guidZamowienia);
                    }
                    break;
            }
        }

        #endregion
    }
}
