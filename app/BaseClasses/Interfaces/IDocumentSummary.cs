/*
 * A document's final net and gross totals, in its own currency and in PLN, with the exchange rate,
 * the currency symbol and the calculation method.
 */
using BaseClasses.PriceComputator;

namespace BaseClasses.Interfaces
{
    public interface IDocumentSummary
    {
        decimal WartoscKoncowaNetto { get; }

        decimal WartoscKoncowaBrutto { get; }

        decimal WartoscKoncowaNettoPLN { get; }

        decimal WartoscKoncowaBruttoPLN { get; }

        decimal WalutaKurs { get; }

        string WalutaSymbol { get; }

        SposobLiczenia SposobLiczenia { get; }
    }
}
