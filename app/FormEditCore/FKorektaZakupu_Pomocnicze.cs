namespace FormEditCore
{
    /// <summary>
    /// The texts FKorektaZakupu shows and the titles it gives the documents it writes.
    /// </summary>
    internal static class LocalLanguage
    {
        internal static class Faktury
        {
            internal const string WarningInfoBlokadaEdycji = "Kontrahent jest zablokowany: nie można wystawić dla niego dokumentu.";
            internal const string WarningNoSavedDocument = "Najpierw zapisz dokument.";
            internal const string WarningInfoBrakKursu = "Nie pobrano kursu waluty: wpisz kurs ręcznie.";
        }

        internal static class FakturaSprzedazy
        {
            internal const string WarningInfoBrakKursuWaluty = "Nie udało się pobrać kursu waluty.";
        }

        internal static class FakturaZakupu
        {
            internal const string TytulFormularzaKorekta = "Korekta faktury zakupu nr {0} do korekty nr {1}";
            internal const string TytulFormularzaKorektaInvoice = "Korekta faktury zakupu nr {0} do faktury nr {1}";
            internal const string TytulFormularzaKorektaUslug = "Korekta faktury zakupu nr {0} do dokumentu nr {1}";
            internal const string TytulFormularzaNowaKorektaFA = "Nowa korekta faktury zakupu nr {0}";
            internal const string TytulFormularzaNowaKorektaFK = "Nowa korekta do korekty nr {0}";
            internal const string WarningInfoKorektaPZFakturyDlaKorektyNr = "PZ do korekty faktury zakupu nr {0}";
            internal const string WarningInfoKorektaWZFakturyDlaKorektyNr = "WZ do korekty faktury zakupu nr {0}";
        }
    }

    /// <summary>
    /// The kind of a receipt or issue document (BazowyDokumentPrzyjeciaWydania.Typ): 2, for goods,
    /// is what a new one starts with.
    /// </summary>
    internal static class DokumentPrzyjeciaWydania
    {
        internal const int DlaTowarow = 2;
    }

    /// <summary>
    /// Recalculates one priced row in place (prices, values, values after discount).
    /// </summary>
    internal static class PriceComputatorHelper
    {
        internal static void PrzeliczWiersz(BaseClasses.Interfaces.Entities.IWierszPrzeliczalny wiersz)
        {
            BaseClasses.PriceComputator.LicznikCen.Przelicz(new[] { wiersz });
        }
    }

    /// <summary>
    /// The dictionary the bank account of the correction is picked from.
    /// </summary>
    internal static class FKontrahent
    {
        internal static readonly string AssemblyName = typeof(Dictionaries.Definitions.DBanki).Assembly.GetName().Name;
        internal static readonly string ModelTypeName = typeof(Dictionaries.Definitions.DBanki).FullName;
    }
}
