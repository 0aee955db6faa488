using Dalbeno.Jpk.V7K.DocumentModel;

namespace FormEditCommon.JPK
{
    /// <summary>
    /// The payment tab's steps that the editor calls: the calculation method chosen in its combo
    /// box, and the grids refreshed after an import.
    /// </summary>
    public partial class FEdycjaJpkV7K
    {
        private void AktualizujModelPrzyZmianieMetodyKalkulacji(object metoda)
        {
            if (metoda is JPKV7KCalculationMode calculationMode)
                dokumentJpk.CalculationMode = calculationMode;
        }

        private void UstawWartosciWKolumnachIInicjalizujNazwyKolumn()
        {
            PrzeliczSumyKontrolne();
            Refresh();
        }
    }
}
