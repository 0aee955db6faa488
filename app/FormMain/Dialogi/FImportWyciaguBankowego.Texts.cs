namespace FormMain.Dialogi
{
	public partial class FImportWyciaguBankowego
	{
		/// <summary>
		/// The dialog's texts (their resource class is not in the first commit), worded from their
		/// names and the places that show them.
		/// </summary>
		private static class R
		{
			internal const string ImportWyciaguBankowegoMsg01 = "Wczytywanie pozycji wyciągu...";
			internal const string ImportWyciaguBankowegoMsg06 = "Czy na pewno chcesz zamknąć okno importu wyciągu bankowego?";
			internal const string ImportWyciaguBankowego_BladWczytywaniaOK_Status = "Nie wczytano wyciągu bankowego.";
			internal const string ImportWyciaguBankowego_DokumentyFaktura = "Dokumenty KP faktury ";
			internal const string ImportWyciaguBankowego_DokumentyZaliczka = "Dokumenty KP faktury zaliczkowej ";
			internal const string ImportWyciaguBankowego_DokumentyDoplata = "Dokumenty KP faktury końcowej ";
			internal const string ImportWyciaguBankowego_DokumentyKorekta = "Dokumenty KP korekty ";
			internal const string ImportWyciaguBankowego_DokumentyProforma = "Dokumenty KP proformy ";
			internal const string ImportWyciaguBankowego_ImportujWyciag_ProgressText = "Importowanie wyciągu bankowego...";
			internal const string ImportWyciaguBankowego_ImportujWyciag_ImportProgress = "Importowanie pozycji {0} z {1}";
			internal const string ImportWyciaguBankowego_PrzeanalizujDokumenty_Status = "Wczytano pozycje wyciągu i dopasowano dokumenty.";
			internal const string ImportWyciaguBankowego_PrzetwazanieDanychError_Status = "Błąd podczas przetwarzania danych wyciągu.";
			internal const string ImportWyciaguBankowego_UsunPozycje_Msg = "Czy na pewno chcesz usunąć zaznaczoną pozycję?";
			internal const string ImportWyciaguBankowego_ZakonczBlad_Status = "Import wyciągu zakończył się błędem.";
			internal const string wszystkie_pliki = "Wszystkie pliki (*.*)|*.*";
		}

		/// <summary>
		/// The sales documents whose KP receipts the dialog lists (its enum is not in the first
		/// commit): the name is handed to NavBDDokumentyKP.DajPowiazaneKP.
		/// </summary>
		private enum TypDokumentuSprzedazy
		{
			FakturaVat,
			FakturaZaliczkowa,
			FakturaKoncowa,
			KorektaFaktury,
			FakturaProforma
		}
	}
}
