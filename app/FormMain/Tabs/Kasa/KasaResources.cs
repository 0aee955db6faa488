/// <summary>
/// The cash module's (FKasa's) texts, cell addresses, column and setting names, read as r.Name:
/// the first commit does not hold the resource class they came from. Each value is the text its
/// name spells; column names are the data tables' own, cell formulas follow the sheet FKasa
/// writes (the opening balance in row 6, documents from row 7).
/// </summary>
internal static partial class r
{
    // The lists beside it read hidden strings as r.a(id), like 031's r, which this class hides in this assembly.
    internal static string a(int id) { return ResourceStrings.DecryptString(id); }

    internal const string _F80BC2AE_AB17_4992_8727_48CFFDCD225C = "F80BC2AE-AB17-4992-8727-48CFFDCD225C";
    internal const string FKasa_Guid = "F80BC2AE-AB17-4992-8727-48CFFDCD225C";
    // The access rights to the cash-in (KP) and cash-out (KW) lists.
    internal const string _1F897D90_BB8C_4BB5_8907_99EC0269B807 = "{1F897D90-BB8C-4BB5-8907-99EC0269B807}";
    internal const string _DD633BED_117F_4D0A_B0A4_9EDA1F4D3E0D = "{DD633BED-117F-4D0A-B0A4-9EDA1F4D3E0D}";

    internal const string Kasa = "Kasa";
    internal const string Kasa_ = "Kasa: ";
    internal const string Data = "Data";
    internal const string Data_ = "Data: ";
    internal const string Od__ = "od: ";
    internal const string Do_ = " do: ";
    internal const string Firma = "Firma";
    internal const string Kontrahent = "Kontrahent";
    internal const string Filtry = "Filtry";
    internal const string Przychody = "Przychody";
    internal const string Rozchody = "Rozchody";
    internal const string Kwota = "Kwota";
    internal const string Razem = "Razem";
    internal const string Rozliczenie = "Rozliczenie";
    internal const string WPLATA_zl_ = "WPŁATA [zł]";
    internal const string WYPLATA_zl_ = "WYPŁATA [zł]";
    internal const string Eksport_do_Excela = "Eksport do Excela";
    internal const string Brak_dostepnych_Kontrahentow = "Brak dostępnych kontrahentów";
    internal const string Wszystkie_kasy = "Wszystkie kasy";
    internal const string Czy_otworzyc_plik___0___w_programie_MS_Excel_ = "Czy otworzyć plik \"{0}\" w programie MS Excel?";
    internal const string Excel__xls__xlsx_____xls__xlsx______xls__xlsx_ = "Excel (*.xlsx)|*.xlsx";
    internal const string _xlsx = "xlsx";
    internal const string Dokumenty_Pagekasowy_ = "Dokumenty kasowe: {0} {1} {2}";
    internal const string FormatKwoty = "n2";
    internal const string _0__00 = "0.00";
    internal const string _0___1 = "{0} {1}";
    internal const string _0____1 = "{0} - {1}";

    // Column names of the cash lists (NavBDKasa, the income/outgo totals, the cash documents).
    internal const string id_kasy = "BDKS_ID";
    internal const string nazwa = "BDKS_Nazwa";
    internal const string waluta = "waluta";
    internal const string saldo = "saldo";
    internal const string Dok_kasowe = "Dok_kasowe";
    internal const string data_dokumentu = "data_dokumentu";
    internal const string nazwa_dokumentu = "nazwa_dokumentu";
    internal const string nazwa_rozliczenia = "nazwa_rozliczenia";
    internal const string nazwa_kontrahent = "nazwa_kontrahent";
    internal const string wartosc_przychodu_cechy_dodatkowe = "wartosc_przychodu_cechy_dodatkowe";
    internal const string wartosc_rozchodu_cechy_dodatkowe = "wartosc_rozchodu_cechy_dodatkowe";

    // Cells and ranges of the exported sheet.
    internal const string A = "A";
    internal const string B = "B";
    internal const string C = "C";
    internal const string D = "D";
    internal const string E = "E";
    internal const string F = "F";
    internal const string G = "G";
    internal const string A1 = "A1";
    internal const string B3 = "B3";
    internal const string A5 = "A5";
    internal const string B5 = "B5";
    internal const string C5 = "C5";
    internal const string D5 = "D5";
    internal const string E5 = "E5";
    internal const string F5 = "F5";
    internal const string G5 = "G5";
    internal const string A5_G5 = "A5:G5";
    internal const string B3_C3 = "B3:C3";
    internal const string C6___C = "C6:C";
    internal const string F6___F = "F6:F";
    internal const string G6___G = "G6:G";
    internal const string H6___H = "H6:H";
    internal const string A0_H0 = "A{0}:H{0}";
    // The running balance: the row above plus this row's income less its outgo.
    internal const string F0__G0 = "=G{0}+E{1}-F{1}";
    internal const string SUM_F7_F0_ = "=SUM(F7:F{0})";
    internal const string SUM_G7_G0_ = "=SUM(G7:G{0})";

    // Setting names.
    internal const string DataOd = "Kasa.DataOd";
    internal const string DataDo = "Kasa.DataDo";
    internal const string Otwarte_Dokumenty = "Kasa.OtwarteDokumenty";
    internal const string Panel_zestawienia_rozwiniety_ = "Kasa.PanelZestawieniaRozwiniety";
    internal const string Panel_rozliczen_rozwiniety_ = "Kasa.PanelRozliczenRozwiniety";
    internal const string ZakladkaKasa = "Kasa.Zakladka";
    internal const string FiltrKontrahenta = "Kasa.FiltrKontrahenta";
    internal const string FiltrKasy = "Kasa.FiltrKasy";
    internal const string FiltrFirmy = "Kasa.FiltrFirmy";
    internal const string FiltrDaty = "Kasa.FiltrDaty";
    internal const string WybranyNadOkienkowyWybranegoPodmiotu = "Kasa.WybranyPodmiot";
    internal const string WybranyNadOkienkowyWybranegoKontrahenta = "Kasa.WybranyKontrahent";

    // Designer names and resource keys.
    internal const string FKasa = "FKasa";
    internal const string ButtonEksport = "ButtonEksport";
    internal const string ButtonEksport_Image = "ButtonEksport.Image";
    internal const string ColumnPrzychodyKwota = "ColumnPrzychodyKwota";
    internal const string ColumnPrzychodyWaluta = "ColumnPrzychodyWaluta";
    internal const string ColumnRozchodyKwota = "ColumnRozchodyKwota";
    internal const string ColumnRozchodyWaluta = "ColumnRozchodyWaluta";
    internal const string ColumnSaldoKwota = "ColumnSaldoKwota";
    internal const string ColumnSaldoWaluta = "ColumnSaldoWaluta";
    internal const string ComboKasa = "ComboKasa";
    internal const string EditFirma = "EditFirma";
    internal const string EditFirma_Image = "EditFirma.Image";
    internal const string EditKontrahent = "EditKontrahent";
    internal const string FilterData = "FilterData";
    internal const string FilterFirma = "FilterFirma";
    internal const string FilterKasa = "FilterKasa";
    internal const string FilterKontrahent = "FilterKontrahent";
    internal const string GridControlPrzychody = "GridControlPrzychody";
    internal const string GridControlRozchody = "GridControlRozchody";
    internal const string GridControlSaldo = "GridControlSaldo";
    internal const string GridViewPrzychody = "GridViewPrzychody";
    internal const string GridViewRozchody = "GridViewRozchody";
    internal const string GridViewSaldo = "GridViewSaldo";
    internal const string ImageCollectionKasa_ImageStream = "ImageCollectionKasa.ImageStream";
    internal const string ImageListKasa_ImageStream = "ImageListKasa.ImageStream";
    internal const string NestedFormsControl = "NestedFormsControl";
    internal const string PanelFiltry = "PanelFiltry";
    internal const string PanelOtwarteDokumenty = "PanelOtwarteDokumenty";
    internal const string PanelPrzyciski = "PanelPrzyciski";
    internal const string PanelRozliczenia = "PanelRozliczenia";
    internal const string PanelZestawienie = "PanelZestawienie";
    internal const string ObrazKasaNazwa = "Kasa";
    internal const string ObrazKasaSciezka = "images/business%20objects/bo_sale_16x16.png";
}
