/*
 * Copies one VAT-rate summary into the matching net and tax fields of a KSeF invoice model,
 * choosing the fields by the mapping's transaction kind. Taxed kinds fill a net field and a VAT
 * field. The first four of them also fill the PLN VAT field when the rate carries a currency other
 * than PLN. The remaining kinds fill only a net field, and NPPP fills nothing.
 */
using BaseClasses;
using BaseClasses.Models;
using BaseClasses.Models.KSeF;
using BaseClasses.Helpers;
using DokumentyKSeF.Common;

namespace DokumentyKSeF.Extensions
{
    public static class MapowanieTransakcjiKSeFExtensions
    {
        /// <summary>
        /// Each call writes one field group, so a document with several rates needs one call per
        /// COpisStawki. Two rates mapped to the same kind overwrite each other rather than add up.
        /// </summary>
        public static void MapToKSeF(this MapowanieTransakcjiKSeF mapowanie, Dalbeno.Ksef.DocumentModel.Models.Fa2v10e.FakturaFa fa, COpisStawki vat)
        {
            switch (mapowanie.RodzajTransakcji)
            {
                case RodzajTransakcjiKSeF.StawkaVatOpodatkowanie23Procent:
                    fa.P_13_1 = vat.WartoscNetto;
                    fa.P_14_1 = vat.KwotaVat;
                    if (IsNotPLN(vat))
                    {
                        fa.P_14_1W = vat.KwotaVATPLN;
                    }
                    break;
                case RodzajTransakcjiKSeF.StawkaVatOpodatkowanie22Procent:
                    fa.P_13_2 = vat.WartoscNetto;
                    fa.P_14_2 = vat.KwotaVat;
                    if (IsNotPLN(vat))
                    {
                        fa.P_14_2W = vat.KwotaVATPLN;
                    }
                    break;
                case RodzajTransakcjiKSeF.StawkaVatOpodatkowanie8Procent:
                    fa.P_13_3 = vat.WartoscNetto;
                    fa.P_14_3 = vat.KwotaVat;
                    if (IsNotPLN(vat))
                    {
                        fa.P_14_3W = vat.KwotaVATPLN;
                    }
                    break;
                case RodzajTransakcjiKSeF.StawkaVatOpodatkowanie7Procent:
                    fa.P_13_4 = vat.WartoscNetto;
                    fa.P_14_4 = vat.KwotaVat;
                    if (IsNotPLN(vat))
                    {
                        fa.P_14_4W = vat.KwotaVATPLN;
                    }
                    break;
                case RodzajTransakcjiKSeF.StawkaVatOpodatkowanie5Procent:
                    // Unlike the four cases above, this case never sets a PLN VAT amount, whatever
                    // the currency.
                    fa.P_13_5 = vat.WartoscNetto;
                    fa.P_14_5 = vat.KwotaVat;
                    break;
                case RodzajTransakcjiKSeF.StawkaVatZwolnienieOtawa:
                    fa.P_13_6_1 = vat.WartoscNetto;
                    break;
                case RodzajTransakcjiKSeF.StawkaVatZwolnienieZero:
                    fa.P_13_6_2 = vat.WartoscNetto;
                    break;
                case RodzajTransakcjiKSeF.StawkaVatZwolnienieMarza:
                    fa.P_13_6_3 = vat.WartoscNetto;
                    break;
                case RodzajTransakcjiKSeF.WartoscTransakcjiZZastosowaniemStawkiOdwroconegoObciazenia:
                    fa.P_13_7 = vat.WartoscNetto;
                    break;
                case RodzajTransakcjiKSeF.WartoscTransakcjiZZastosowaniemMechanizmuPodzielonejPlatnosci:
                    fa.P_13_8 = vat.WartoscNetto;
                    break;
                case RodzajTransakcjiKSeF.WartoscTransakcjiZwiazanychZNiewykazywaniem:
                    fa.P_13_9 = vat.WartoscNetto;
                    break;
                case RodzajTransakcjiKSeF.WartoscTransakcjiZwiazanychZZastosowaniemMarzy:
                    fa.P_13_10 = vat.WartoscNetto;
                    break;
                case RodzajTransakcjiKSeF.DostawaTowarowOrazSwiadczenieUslugOpodatkowanychPrzezPodatnikaZwolnionegoPodmiotowyWPrzepisachOSpecjalnychZasadachOpodatkowania:
                    fa.P_13_11 = vat.WartoscNetto;
                    break;
                // This kind is accepted but writes nothing to the invoice.
                case RodzajTransakcjiKSeF.WartoscTransakcjiNPPP:
                    break;
                default:
                    // Any kind without a case throws, so a new RodzajTransakcjiKSeF value needs a
                    // branch here before it can be mapped.
                    throw new System.ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// The comparison ignores letter case, so "eur" gives true and "pln" gives false. A code
        /// that IsNonEmptyString rejects counts as PLN.
        /// </summary>
        private static bool IsNotPLN(COpisStawki vat)
        {
            return vat.KodWaluty.IsNonEmptyString() && vat.KodWaluty.ToUpper() != "PLN";
        }
    }
}
