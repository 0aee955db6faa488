/*
 * Recalculates the stored payment state of a sales-side document, and then of the records that
 * depend on it. The Guid overload resolves the document's integer ID with the navigable object for
 * its type, then hands off to the int overload. A correction also updates the invoice it corrects.
 * A final invoice also updates its order.
 */
using BaseClasses.Helpers;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.FakturyProforma;
using DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy;
using DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe;
using DatabaseLibraries.DatabaseObjectProvider.Korekty;
using FormEditCommon.Model.BankStatements;
using System;

namespace FormEditCommon.Helpers.BankStatements
{
    public static class StanZaplatyHelper
    {
        /// <summary>
        /// Rejects unknown types with ArgumentOutOfRangeException, unlike the int overload. Each
        /// navigable object is disposed before the int overload opens its own.
        /// </summary>
        public static void UstawStanZaplaty(Guid dokumentGuid, DocumentType typ)
        {
            var dokumnetId = 0;
            switch (typ)
            {
                case DocumentType.FS:
                    using (NavBDFakturySprzedazy fakturySprzedazy = new NavBDFakturySprzedazy())
                    {
                        dokumnetId = fakturySprzedazy.DajId(dokumentGuid);
                    }
                    break;
                case DocumentType.ZAL:
                    using (NavBDFakZalFakturaZaliczkowa fakturaZaliczkowa = new NavBDFakZalFakturaZaliczkowa())
                    {
                        dokumnetId = fakturaZaliczkowa.DajId(dokumentGuid);
                    }
                    break;
                case DocumentType.KON:
                    using (NavBDFakZalFakturaKoncowa fakturaKoncowa = new NavBDFakZalFakturaKoncowa())
                    {
                        dokumnetId = fakturaKoncowa.DajId(dokumentGuid);
                    }
                    break;
                case DocumentType.PRO:
                    using (NavBDFakturyProforma fakturyProforma = new NavBDFakturyProforma())
                    {
                        dokumnetId = fakturyProforma.DajId(dokumentGuid);
                    }
                    break;
                case DocumentType.KOR:
                    using (NavBDKorektyFakturSprzedazy korektyFakturSprzedazy = new NavBDKorektyFakturSprzedazy())
                    {
                        dokumnetId = korektyFakturSprzedazy.DajId(dokumentGuid);
                    }
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(typ), typ, null);
            }

            UstawStanZaplaty(dokumnetId, typ);
        }

        /// <summary>
        /// A type that matches no case does nothing, with no exception.
        /// </summary>
        public static void UstawStanZaplaty(int dokumentId, DocumentType typ)
        {
            switch (typ)
            {
                case DocumentType.FS:
                    Faktura.UstawStanZaplaty(dokumentId);
                    break;
                case DocumentType.KOR:
                    {
                        int? fakturaId;
                        using (NavBDKorektyFakturSprzedazy korektyFakturSprzedazy = new NavBDKorektyFakturSprzedazy())
                        {
                            // The correction's own state is updated before its source invoice, so
                            // the invoice recalculation sees the correction's new state.
                            korektyFakturSprzedazy.UstawDoZaplaty(dokumentId);
                            fakturaId = DataGettingHelper.ToNullableInt(korektyFakturSprzedazy.DajKorekte(dokumentId)["IDFakturyDoKorekty"]);
                        }
                        // A correction with no IDFakturyDoKorekty leaves every invoice unchanged.
                        if (fakturaId != null)
                            FakturySprzedazy.UstawStanZaplaty(fakturaId.Value);
                        break;
                    }
                case DocumentType.PRO:
                    FakturaProforma.UstawStanZaplaty(dokumentId);
                    break;
                case DocumentType.ZAL:
                    FakturaZaliczkowa.UstawStanZaplaty(dokumentId);
                    break;
                case DocumentType.KON:
                    Guid zamowienieGuid;
                    using (NavBDFakZalFakturaKoncowa fakturaKoncowa = new NavBDFakZalFakturaKoncowa())
                    {
                        // The order Guid is read from the final invoice after its state is set,
                        // and the order is updated only after that navigable object is disposed.
                        fakturaKoncowa.UstawStanZaplaty(dokumentId);
                        zamowienieGuid = DataGettingHelper.ToGuid(fakturaKoncowa.DajFakture(dokumentId)["GuidZamowienia"], null);
                    }
                    using (NavBDFakZalZamowienie zamowienie = new NavBDFakZalZamowienie())
                    {
                        zamowienie.UstawStanZaplaty(zamowienieGuid);
                    }
                    break;
            }
        }
    }
}
