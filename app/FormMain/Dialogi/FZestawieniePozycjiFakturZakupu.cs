/*
 * Shows purchase invoice and purchase correction lines for one company as a read-only grid that
 * can be exported to an xlsx file. Changes to the company, the date and type filter panels or the
 * quick date links all start one 500 ms timer. Its tick builds a CFiltrDokumentowZakupu from the
 * controls and passes it to WczytajDane. WczytajDane queries both kinds of document on a worker
 * thread and turns every document line into a PozycjaZestawieniaDokumentow that carries the header
 * fields, the contractor's Opiekun and the material. It then binds the list on the UI thread. A
 * counter shared by the loads lets only the newest started load bind its rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Enums;
using static BaseClasses.Enums.Filtr;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using CommonControls;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.DatabaseObjectProvider.FakturyZakupu;
using DatabaseLibraries.DatabaseObjectProvider.Korekty;
using DatabaseLibraries.Helpers;
using DatabaseLibraries.Model;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraPrinting;
using DialogsCommon;
using Registry;
namespace FormMain.Dialogi
{
/// <summary>
/// The grid columns read the row objects' properties by their FieldName, except for the two boolean
/// columns, which are unbound and filled in grdDaneView_CustomUnboundColumnData.
/// </summary>
public class FZestawieniePozycjiFakturZakupu : FBaseForm
{
/// <summary>
/// While true, filter and link events do not start the timer and WczytajDane returns without
/// loading. The constructor sets it so that setting up dates and filters does not trigger a query.
/// </summary>
private bool trwaInicjalizacja;
/// <summary>
/// Counts the loads WczytajDane has started; each load keeps its own number and binds its rows only
/// if no later load has begun since. For example, if loads 3 and 4 overlap and 3 finishes last, the
/// rows of 3 are dropped.
/// </summary>
private int numerZapytania;
private System.ComponentModel.IContainer components;
private TortazoButton btOk;
private TortazoHeader hdrNaglowek;
private DevExpress.XtraEditors.DateEdit dtDataOd;
private DevExpress.XtraEditors.DateEdit dtDataDo;
private Panel pnlDane;
private TortazoLinkLabel lnkPoprzedniMiesiac;
private TortazoLinkLabel lnkBiezacyRok;
private TortazoLinkLabel lnkBiezacyMiesiac;
private TortazoLinkLabel lnkWczoraj;
private TortazoLinkLabel lnkDzisiaj;
private TortazoLinkLabel lnkBiezacyTydzien;
private DevExpress.XtraGrid.GridControl grdDane;
private BandedGridView grdDaneView;
private BorderedFilter uifFilterDataWystawienia;
private TortazoLabel lblDataOd;
private TortazoLabel lblDataDo;
private TortazoButton btExportExcel;
private BandedGridColumn grdColNrFaktury;
private BandedGridColumn grdColNazwaTowaru;
private DevExpress.XtraEditors.ImageComboBoxEdit icbPodmiot;
private BandedGridColumn grdColKodPKWiU;
private DevExpress.XtraEditors.GroupControl grpPodmiot;
private BandedGridColumn grdColNaPodstawie;
private BandedGridColumn grdColKontrahent;
private BandedGridColumn grdColDataSprzedazy;
private BandedGridColumn grdColDataWystawienia;
private BandedGridColumn grdColKodTowaru;
private BandedGridColumn grdColKodGTU;
private BandedGridColumn grdColIlosc;
private BandedGridColumn grdColCenaNetto;
private BandedGridColumn grdColCenaBrutto;
private BandedGridColumn grdColRabat;
private BandedGridColumn grdColCenaNettoPoRabacie;
private BandedGridColumn grdColCenaBruttoPoRabacie;
private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox riProcent;
private BorderedFilter uifFilterTypDokumentu;
private DevExpress.XtraEditors.CheckEdit chkKorekty;
private DevExpress.XtraEditors.CheckEdit chkFaktury;
/// <summary>
/// Interval is 500 ms, set in InitializeComponent; every trigger in the form only calls Start, and
/// the tick does the actual refresh.
/// </summary>
private Timer tmrOdswiez;
private BandedGridColumn grdColRodzajDokumentu;
private BandedGridColumn grdColCzyMaterial;
private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riCzyMaterial;
private BandedGridColumn grdColCzyUsluga;
private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riCzyUsluga;
private BandedGridColumn grdColSymbolWaluty;
private BandedGridColumn grdColKursWaluty;
private BandedGridColumn grdColWartoscNetto;
private BandedGridColumn grdColJednostka;
private BandedGridColumn grdColVAT;
private BandedGridColumn grdColWartoscBrutto;
private BandedGridColumn grdColOpiekun;
private GridBand bandDodatkoweDane;
private GridBand bandTowary;
private GridBand bandKsiegowe;
private BandedGridColumn grdColJednostkaMiary;
/// <summary>
/// Null until the first load runs; it is then created on the worker thread and read by DajOpiekuna
/// for every row of that and later loads.
/// </summary>
private DatabaseLibraries.DatabaseObjectProvider.KontrahenciDictionaryProvider kontrahenciProvider;
public FZestawieniePozycjiFakturZakupu()
{
this.InitializeComponent();
// Set after InitializeComponent and before the steps below, because setting the dates and
// UpdateState can raise filter-changed events. The first load is started from Load instead.
this.trwaInicjalizacja = true;
// Unlike the filter handlers, icbPodmiot_SelectedValueChanged does not check trwaInicjalizacja, so
// if setting the company raises it, the timer starts here; the tick can only fire after
// construction has finished.
this.WczytajPodmioty();
// The current month is the default range shown on opening.
this.UstawBiezacyMiesiac();
this.uifFilterDataWystawienia.UpdateState();
this.uifFilterTypDokumentu.UpdateState();
// Overrides the designer's "n2" with the configured number of decimals; a setting of 3 gives "n3".
this.grdColIlosc.DisplayFormat.FormatString = string.Format("n{0}", (object)CCommonSettings.MiejscPoPrzecinkuIlosc);
this.grdColRodzajDokumentu.ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)RepositoryHelper.CreateFlagsRepositoryItem(string.Empty);
this.grdDaneView.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
// Restores the saved layout after the column editors are assigned; StoreLayout on closing writes
// it back.
GridLayoutHelper.RestoreLayout((BaseView)this.grdDaneView, (string)null, (string)null);
// From here on, filter changes start the timer.
this.trwaInicjalizacja = false;
}
private void btExportExcel_Click(object sender, EventArgs e)
{
this.EksportujDoExcela();
}
private void btOk_Click(object sender, EventArgs e)
{
this.Close();
}
private void uifFilterDataWystawienia_FilterStateChanged(object sender, FilterStateChangedEventArgs e)
{
if (this.trwaInicjalizacja)
return;
// Every filter change goes through the 500 ms timer, so several changes inside one interval end in
// a single refresh.
this.tmrOdswiez.Start();
}
private void uifFilterTypDokumentu_FilterStateChanged(object sender, FilterStateChangedEventArgs e)
{
if (this.trwaInicjalizacja)
return;
this.tmrOdswiez.Start();
}
/// <summary>
/// Each quick date link fills both date editors and then starts the timer itself, without waiting
/// for a filter event.
/// </summary>
private void lnkBiezacyRok_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
{
this.UstawBiezacyRok();
this.tmrOdswiez.Start();
}
private void lnkBiezacyMiesiac_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
{
this.UstawBiezacyMiesiac();
this.tmrOdswiez.Start();
}
private void lnkBiezacyTydzien_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
{
this.UstawBiezacyTydzien();
this.tmrOdswiez.Start();
}
private void lnkDzisiaj_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
{
this.UstawDzisiaj();
this.tmrOdswiez.Start();
}
private void lnkWczoraj_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
{
this.UstawWczoraj();
this.tmrOdswiez.Start();
}
private void lnkPoprzedniMiesiac_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
{
this.UstawPoprzedniMiesiac();
this.tmrOdswiez.Start();
}
private void FZestawieniePozycjiFakturZakupu_FormClosing(object sender, FormClosingEventArgs e)
{
// The key must match the one used in Load, or the saved position is never found.
RegistryHelper.FormPositionSave((Form)this, "JpkWG");
// Uses the same null key as the RestoreLayout call in the constructor, so the layout saved here is
// the one restored next time.
GridLayoutHelper.StoreLayout((BaseView)this.grdDaneView, (string)null);
}
private void FZestawieniePozycjiFakturZakupu_Load(object sender, EventArgs e)
{
RegistryHelper.FormPositionRestore((Form)this, "JpkWG", new Rectangle?());
// The first load happens here, after the window position is restored, and runs OdswiezDane once
// the timer interval has passed.
this.tmrOdswiez.Start();
}
private void grdDaneView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
{
}
private void grdDaneView_CustomUnboundColumnData(
object sender,
DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
{
// Only value reads are answered; the view is read-only, so set requests are ignored.
if (!e.IsGetData)
return;
// Example: an IdMaterialu of 0 gives Materiał checked and Usługa cleared, while null gives the
// reverse.
if (e.Column == this.grdColCzyMaterial)
{
// A material id that is present and zero or more marks a material row.
int? idMaterialu = ((PozycjaZestawieniaDokumentow)e.Row).IdMaterialu;
e.Value = (object)(idMaterialu.HasValue && idMaterialu.Value >= 0);
}
if (e.Column == this.grdColCzyUsluga)
{
// This is the exact complement of the material test: a null or negative id counts as a service, so
// each row has exactly one of the two flags set.
int? idMaterialu = ((PozycjaZestawieniaDokumentow)e.Row).IdMaterialu;
e.Value = (object)(!idMaterialu.HasValue || idMaterialu.Value < 0);
}
// Any column other than the three handled here is left with the value the grid supplied.
if (e.Column != this.grdColWartoscBrutto)
return;
// WartoscBrutto is declared as a Decimal unbound column but still shows the row's own
// WartoscBrutto, copied through this handler.
PozycjaZestawieniaDokumentow row = (PozycjaZestawieniaDokumentow)e.Row;
e.Value = (object)row.WartoscBrutto;
}
private void icbPodmiot_SelectedValueChanged(object sender, EventArgs e)
{
this.tmrOdswiez.Start();
}
/// <summary>
/// Runs on the UI thread, so OdswiezDane can read the controls directly.
/// </summary>
private void tmrOdswiez_Tick(object sender, EventArgs e)
{
// Stopped before refreshing, so one Start produces exactly one refresh.
this.tmrOdswiez.Stop();
this.OdswiezDane();
}
/// <summary>
/// Runs two separate queries, invoices first and corrections second, and each returns all matching
/// rows. The same filter is also handed to CDokumentyZakupu.
/// </summary>
private static DatabaseLibraries.Model.CDokumentyZakupu PobierzDokumenty(CFiltrDokumentowZakupu filtr)
{
return new DatabaseLibraries.Model.CDokumentyZakupu(FZestawieniePozycjiFakturZakupu.PobierzFaktury(filtr), FZestawieniePozycjiFakturZakupu.PobierzKorekty(filtr), filtr);
}
private static System.Data.DataTable PobierzKorekty(CFiltrDokumentowZakupu filtr)
{
NavBDKorektyZakupuID bdKorektyZakupuId = new NavBDKorektyZakupuID();
// The contractor filter is on only for KontrahentID >= 0; a negative id lists all contractors.
// Dates are cut to midnight, so the time of day in the filter is ignored.
bdKorektyZakupuId.SetFilter(new CFiltrFaktur()
{
StatusDatyOdDo = Status.Włączony,
StatusPodmiot = Status.Włączony,
StatusKontrahent = filtr.KontrahentID >= 0 ? Status.Włączony : Status.Wyłączony,
IdKontrahenta = filtr.KontrahentID,
DataOd = filtr.DateFrom.Date,
DataDo = filtr.DateTo.Date,
IdPodmiotu = filtr.PodmiotID,
WyborWedlugDaty = filtr.DataRejestruVAT
});
// A blank or whitespace currency means no currency filter. Single quotes are doubled so the symbol
// stays one SQL string literal, e.g. O'X becomes 'O''X'.
if (!string.IsNullOrWhiteSpace(filtr.Waluta))
bdKorektyZakupuId.SetPermanentUserFilter("\"Waluta\".\"Symbol\" = '" + filtr.Waluta.Replace("'", "''") + "'");
// One page of int.MaxValue rows makes FirstPage return every matching document at once.
bdKorektyZakupuId.PageSize = int.MaxValue;
return bdKorektyZakupuId.FirstPage();
}
private static System.Data.DataTable PobierzFaktury(CFiltrDokumentowZakupu filtr)
{
NavBDFakturyZakupuID bdFakturyZakupuId = new NavBDFakturyZakupuID();
// Same criteria as for corrections, plus StatusDetaliczny switched off, which applies to invoices
// only.
bdFakturyZakupuId.SetFilter(new CFiltrFaktur()
{
StatusDatyOdDo = Status.Włączony,
StatusPodmiot = Status.Włączony,
StatusKontrahent = filtr.KontrahentID >= 0 ? Status.Włączony : Status.Wyłączony,
IdKontrahenta = filtr.KontrahentID,
DataOd = filtr.DateFrom.Date,
DataDo = filtr.DateTo.Date,
IdPodmiotu = filtr.PodmiotID,
WyborWedlugDaty = filtr.DataRejestruVAT,
StatusDetaliczny = StatusDetaliczny.Wyłączony
});
if (!string.IsNullOrWhiteSpace(filtr.Waluta))
bdFakturyZakupuId.SetPermanentUserFilter("\"Waluta\".\"Symbol\" = '" + filtr.Waluta.Replace("'", "''") + "'");
bdFakturyZakupuId.PageSize = int.MaxValue;
return bdFakturyZakupuId.FirstPage();
}
/// <summary>
/// Builds one row per invoice line, copying the document header fields into every line of that
/// invoice.
/// </summary>
private List<PozycjaZestawieniaDokumentow> PrzygotujPozycjeFaktur(
List<FakturaZakupu> faktury,
MaterialsDictionaryProvider materialy)
{
List<PozycjaZestawieniaDokumentow> zestawieniaDokumentowList = new List<PozycjaZestawieniaDokumentow>();
foreach (FakturaZakupu faktura in faktury)
{
foreach (PozycjaFakturyZakupu pozycje in faktura.Pozycje)
{
PozycjaZestawieniaDokumentow zestawieniaDokumentow = new PozycjaZestawieniaDokumentow();
zestawieniaDokumentow.RodzajDokumentu = "Faktura Zakupu";
zestawieniaDokumentow.IdDokumentu = faktura.Dokument.ID;
zestawieniaDokumentow.IdKontrahenta = faktura.Dokument.IDKontrahenta;
zestawieniaDokumentow.IdFlagi = faktura.Dokument.IDFlagi;
zestawieniaDokumentow.NumerDokumentu = faktura.Dokument.NrDokumentu;
zestawieniaDokumentow.NazwaKontrahenta = faktura.Dokument.SprzedawcaNazwa;
// DajOpiekuna is called once per line, so an invoice with five lines looks up the same contractor
// five times.
zestawieniaDokumentow.OpiekunKontrahenta = this.DajOpiekuna(new int?(faktura.Dokument.IDKontrahenta));
zestawieniaDokumentow.DataWystawienia = faktura.Dokument.DataWystawienia;
// The document's sale date is a plain DateTime, so every invoice row gets a non-null
// DataSprzedazy.
zestawieniaDokumentow.DataSprzedazy = new DateTime?(faktura.Dokument.DataSprzedazy);
zestawieniaDokumentow.WalutaSymbol = faktura.Dokument.WalutaSymbol;
zestawieniaDokumentow.WalutaKurs = faktura.Dokument.WalutaKurs;
zestawieniaDokumentow.IdMaterialu = pozycje.IdMaterialu;
zestawieniaDokumentow.NazwaTowaru = pozycje.NazwaTowaru;
zestawieniaDokumentow.KodGTU = pozycje.KodGTU;
zestawieniaDokumentow.KodPKWiU = pozycje.KodPKWiU;
zestawieniaDokumentow.KodCN = pozycje.KodCN;
zestawieniaDokumentow.KodTowaru = pozycje.KodTowaru;
zestawieniaDokumentow.Jednostka = pozycje.Jednostka;
zestawieniaDokumentow.CenaNetto = pozycje.CenaNetto;
zestawieniaDokumentow.CenaBrutto = pozycje.CenaBrutto;
zestawieniaDokumentow.CenaNettoPoRabacie = pozycje.CenaNettoPoRabacie;
zestawieniaDokumentow.CenaBruttoPoRabacie = pozycje.CenaBruttoPoRabacie;
zestawieniaDokumentow.Ilosc = pozycje.Ilosc;
zestawieniaDokumentow.Rabat = pozycje.Rabat;
zestawieniaDokumentow.VAT = pozycje.VAT;
zestawieniaDokumentow.WartoscNetto = pozycje.WartoscNetto;
zestawieniaDokumentow.WartoscBrutto = pozycje.WartoscBrutto;
zestawieniaDokumentow.WartoscNettoPoRabacie = pozycje.WartoscNettoPoRabacie;
zestawieniaDokumentow.WartoscBruttoPoRabacie = pozycje.WartoscBruttoPoRabacie;
// Towar stays null for lines without a material id; the unbound columns check for this.
zestawieniaDokumentow.Towar = zestawieniaDokumentow.IdMaterialu.HasValue ? materialy.DajMaterial(zestawieniaDokumentow.IdMaterialu.Value) : null;
zestawieniaDokumentowList.Add(zestawieniaDokumentow);
}
}
return zestawieniaDokumentowList;
}
/// <summary>
/// Builds one row per correction line. The material id comes from the Korekta side, while names,
/// codes, prices, quantities and values come from Roznica.
/// </summary>
private List<PozycjaZestawieniaDokumentow> PrzygotujPozycjeKorekt(
List<KorektaZakupu> korekty,
MaterialsDictionaryProvider materialy)
{
List<PozycjaZestawieniaDokumentow> zestawieniaDokumentowList = new List<PozycjaZestawieniaDokumentow>();
foreach (KorektaZakupu korektaZakupu in korekty)
{
// Each PozycjaKorektyTuple from PozycjeRazem gives exactly one row.
foreach (PozycjaKorektyTuple pozycjaKorektyTuple in korektaZakupu.PozycjeRazem)
{
PozycjaZestawieniaDokumentow zestawieniaDokumentow = new PozycjaZestawieniaDokumentow();
zestawieniaDokumentow.RodzajDokumentu = "Korekta Zakupu";
zestawieniaDokumentow.IdDokumentu = korektaZakupu.Dokument.ID;
zestawieniaDokumentow.IdKontrahenta = korektaZakupu.Dokument.IDKontrahenta;
zestawieniaDokumentow.IdFlagi = korektaZakupu.Dokument.IDFlagi;
zestawieniaDokumentow.NumerDokumentu = korektaZakupu.Dokument.NrDokumentu;
zestawieniaDokumentow.NazwaKontrahenta = korektaZakupu.Dokument.SprzedawcaNazwa;
// The contractor and its Opiekun come from the correction's own header, in the same way as for
// invoices.
zestawieniaDokumentow.OpiekunKontrahenta = this.DajOpiekuna(new int?(korektaZakupu.Dokument.IDKontrahenta));
zestawieniaDokumentow.DataWystawienia = korektaZakupu.Dokument.DataWystawienia;
zestawieniaDokumentow.DataSprzedazy = new DateTime?(korektaZakupu.Dokument.DataSprzedazy);
zestawieniaDokumentow.WalutaSymbol = korektaZakupu.Dokument.WalutaSymbol;
zestawieniaDokumentow.WalutaKurs = korektaZakupu.Dokument.WalutaKurs;
zestawieniaDokumentow.IdMaterialu = pozycjaKorektyTuple.Korekta.IdMaterialu;
zestawieniaDokumentow.NazwaTowaru = pozycjaKorektyTuple.Roznica.NazwaTowaru;
zestawieniaDokumentow.KodGTU = pozycjaKorektyTuple.Roznica.KodGTU;
zestawieniaDokumentow.KodPKWiU = pozycjaKorektyTuple.Roznica.KodPKWiU;
zestawieniaDokumentow.KodCN = pozycjaKorektyTuple.Roznica.KodCN;
zestawieniaDokumentow.KodTowaru = pozycjaKorektyTuple.Roznica.KodTowaru;
zestawieniaDokumentow.Jednostka = pozycjaKorektyTuple.Roznica.Jednostka;
zestawieniaDokumentow.CenaNetto = pozycjaKorektyTuple.Roznica.CenaNetto;
zestawieniaDokumentow.CenaBrutto = pozycjaKorektyTuple.Roznica.CenaBrutto;
zestawieniaDokumentow.CenaNettoPoRabacie = pozycjaKorektyTuple.Roznica.CenaNettoPoRabacie;
zestawieniaDokumentow.CenaBruttoPoRabacie = pozycjaKorektyTuple.Roznica.CenaBruttoPoRabacie;
zestawieniaDokumentow.Ilosc = pozycjaKorektyTuple.Roznica.Ilosc;
zestawieniaDokumentow.Rabat = pozycjaKorektyTuple.Roznica.Rabat;
zestawieniaDokumentow.VAT = pozycjaKorektyTuple.Roznica.VAT;
zestawieniaDokumentow.WartoscNetto = pozycjaKorektyTuple.Roznica.WartoscNetto;
zestawieniaDokumentow.WartoscBrutto = pozycjaKorektyTuple.Roznica.WartoscBrutto;
zestawieniaDokumentow.WartoscNettoPoRabacie = pozycjaKorektyTuple.Roznica.WartoscNettoPoRabacie;
zestawieniaDokumentow.WartoscBruttoPoRabacie = pozycjaKorektyTuple.Roznica.WartoscBruttoPoRabacie;
zestawieniaDokumentow.Towar = zestawieniaDokumentow.IdMaterialu.HasValue ? materialy.DajMaterial(zestawieniaDokumentow.IdMaterialu.Value) : null;
zestawieniaDokumentowList.Add(zestawieniaDokumentow);
}
}
return zestawieniaDokumentowList;
}
/// <summary>
/// Returns an empty string when the id is null or the contractor is not in the provider, so the
/// column never shows null.
/// </summary>
private string DajOpiekuna(int? idKontrahenta)
{
// IstniejeKontrahent is checked first so that DajKontrahenta is asked only for ids the provider
// knows.
if (idKontrahenta.HasValue && this.kontrahenciProvider.IstniejeKontrahent(idKontrahenta.Value))
return this.kontrahenciProvider.DajKontrahenta(idKontrahenta.Value).Opiekun;
return string.Empty;
}
private void EksportujDoExcela()
{
// Starts in the user's documents folder until a first export has saved a directory under
// LastExportPath.
string stringValue = RegistryHelper.GetString("LastExportPath", Environment.GetFolderPath(Environment.SpecialFolder.Personal));
// The dialog is disposed in the finally block, also after a cancel or when the export throws.
SaveFileDialog saveFileDialog = new SaveFileDialog();
try
{
saveFileDialog.AddExtension = true;
saveFileDialog.DefaultExt = "xlsx";
saveFileDialog.Filter = "Excel (*.xlsx)|*.xlsx";
saveFileDialog.InitialDirectory = stringValue;
saveFileDialog.FileName = "Zestawienie Pozycji Faktur";
if (saveFileDialog.ShowDialog() != DialogResult.OK)
return;
// Grid lines are hidden, and TextExportMode.Value writes cell values rather than their formatted
// display text.
XlsxExportOptions exportOptions = new XlsxExportOptions();
((XlExportOptionsBase)exportOptions).ShowGridLines = false;
((XlExportOptionsBase)exportOptions).TextExportMode = TextExportMode.Value;
this.grdDaneView.ExportToXlsx(saveFileDialog.FileName, exportOptions);
// The folder is remembered only after the export succeeds; a cancelled dialog leaves the previous
// path in place.
RegistryHelper.SetString("LastExportPath", Path.GetDirectoryName(saveFileDialog.FileName));
// When the user answers Yes, Process.Start opens the saved file with the program the system
// associates with .xlsx.
if (DH.ShowQuestion("Raport został stworzony. Czy chcesz go otworzyć?") != DialogResult.Yes)
return;
System.Diagnostics.Process.Start(saveFileDialog.FileName);
}
finally
{
((IDisposable)saveFileDialog)?.Dispose();
}
}
private void OdswiezDane()
{
// The progress started here is stopped in WczytajDane, in the UI callback when the load succeeds
// or in the continuation when it fails.
this.hdrNaglowek.StartProgress();
CFiltrDokumentowZakupu filtr = new CFiltrDokumentowZakupu();
// The combo's EditValue holds the company ID stored as the item value in WczytajPodmioty.
filtr.PodmiotID = DataGettingHelper.ToInt(this.icbPodmiot.EditValue);
// With the date filter off, the range is widened to 1900-01-01 through 2100-01-01 instead of being
// dropped.
filtr.DateFrom = this.uifFilterDataWystawienia.FilterOn ? this.dtDataOd.DateTime.Date : new DateTime(1900, 1, 1);
filtr.DateTo = this.uifFilterDataWystawienia.FilterOn ? this.dtDataDo.DateTime.Date : new DateTime(2100, 1, 1);
// With the type filter off, both kinds are included. With it on, each kind depends on its
// checkbox, so clearing both gives no documents.
filtr.UwzglednijFaktury = this.uifFilterTypDokumentu.FilterOff || this.uifFilterTypDokumentu.FilterOn && this.chkFaktury.Checked;
filtr.UwzglednijKorekty = this.uifFilterTypDokumentu.FilterOff || this.uifFilterTypDokumentu.FilterOn && this.chkKorekty.Checked;
this.WczytajDane(filtr);
}
private void WczytajDane(CFiltrDokumentowZakupu filtr)
{
// The check comes before the counter is increased, so a call during initialization leaves
// numerZapytania unchanged.
if (this.trwaInicjalizacja)
return;
// Increased on the UI thread before the task starts, so the numbers follow the order of the calls.
int numer = ++this.numerZapytania;
// Queries and row building run on a worker thread to keep the form responsive. The contractor
// provider is created on the first run and reused by later refreshes.
Task.Factory.StartNew((Action) (() =>
{
if (this.kontrahenciProvider == null)
this.kontrahenciProvider = new DatabaseLibraries.DatabaseObjectProvider.KontrahenciDictionaryProvider();
// Both queries and the row building run here, off the UI thread; an exception from any of them, or
// from Invoke, ends the task faulted.
DatabaseLibraries.Model.CDokumentyZakupu dokFaktZakup = FZestawieniePozycjiFakturZakupu.PobierzDokumenty(filtr);
List<PozycjaZestawieniaDokumentow> itemsList = this.PrzygotujPozycje(dokFaktZakup);
// The grid is bound and the progress indicator stopped on the UI thread through Invoke. This pairs
// with StartProgress in OdswiezDane.
this.Invoke((Action) (() =>
{
// A stale load returns without binding and without stopping the progress; the newer load stops it
// when it finishes.
if (numer != this.numerZapytania)
return;
// Binding replaces the whole data source with the new list.
this.grdDane.DataSource = (object)itemsList;
this.hdrNaglowek.StopProgress();
}));
})).ContinueWith((Action<Task>) (t =>
{
// t.Exception is an AggregateException, so GetBaseException is used to show the innermost error's
// message.
Exception blad = t.Exception;
// Nothing is shown when the task succeeded or when the form is already disposed, for example after
// it was closed while a query was running.
if (blad == null || this.IsDisposed)
return;
this.hdrNaglowek.StopProgress();
MessageBox.Show(blad.GetBaseException().Message);
}), TaskScheduler.FromCurrentSynchronizationContext());
}
/// <summary>
/// Invoice rows come first and correction rows after them. One material provider serves both lists,
/// so each material is looked up from the same dictionary.
/// </summary>
private List<PozycjaZestawieniaDokumentow> PrzygotujPozycje(
DatabaseLibraries.Model.CDokumentyZakupu dokumenty)
{
// A new provider is created for every load and shared by the invoice and correction passes below.
MaterialsDictionaryProvider dictionaryProvider = new MaterialsDictionaryProvider(false, false);
List<PozycjaZestawieniaDokumentow> lista1 = this.PrzygotujPozycjeFaktur(dokumenty.FakturyZakupu, dictionaryProvider);
List<PozycjaZestawieniaDokumentow> lista2 = this.PrzygotujPozycjeKorekt(dokumenty.KorektyZakupu, dictionaryProvider);
List<PozycjaZestawieniaDokumentow> zestawieniaDokumentowList = new List<PozycjaZestawieniaDokumentow>();
zestawieniaDokumentowList.AddRange((IEnumerable<PozycjaZestawieniaDokumentow>)lista1);
zestawieniaDokumentowList.AddRange((IEnumerable<PozycjaZestawieniaDokumentow>)lista2);
return zestawieniaDokumentowList;
}
private void WczytajPodmioty()
{
// The company list comes from the shared DatabaseCache and not from a new query.
List<BaseClasses.Interfaces.Entities.IPodmiot> podmiotyList = DatabaseCache.Cache.Podmioty;
// Clearing first means that a second call replaces the items instead of adding them twice.
this.icbPodmiot.Properties.Items.Clear();
// Deleted companies are skipped and the rest are sorted by name.
foreach (BaseClasses.Interfaces.Entities.IPodmiot podmiot in podmiotyList.Where<BaseClasses.Interfaces.Entities.IPodmiot>((Func<BaseClasses.Interfaces.Entities.IPodmiot, bool>) (p => !p.Usuniety)).OrderBy<BaseClasses.Interfaces.Entities.IPodmiot, string>((Func<BaseClasses.Interfaces.Entities.IPodmiot, string>) (p => p.NazwaFirmy)))
this.icbPodmiot.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(podmiot.NazwaFirmy, (object) podmiot.ID, -1));
// Preselects the first company by name. First throws when the cache holds no company that is not
// deleted.
this.icbPodmiot.EditValue = (object)podmiotyList.Where<BaseClasses.Interfaces.Entities.IPodmiot>((Func<BaseClasses.Interfaces.Entities.IPodmiot, bool>) (p => !p.Usuniety)).OrderBy<BaseClasses.Interfaces.Entities.IPodmiot, string>((Func<BaseClasses.Interfaces.Entities.IPodmiot, string>) (p => p.NazwaFirmy)).First<BaseClasses.Interfaces.Entities.IPodmiot>().ID;
}
private void UstawPoprzedniMiesiac()
{
// The first day of last month through the day before the first of this month. In January this
// rolls back to December of the previous year, and the end day always matches the month's length.
this.dtDataOd.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
// For example, any day in March gives February 1 through the last day of February.
this.dtDataDo.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddDays(-1.0);
}
private void UstawBiezacyMiesiac()
{
// For example, any day in February gives February 1 as the start and the 28th or 29th as the end.
this.dtDataOd.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
// The last day of the month is the first of the next month minus one day, e.g. 28 or 29 for
// February.
this.dtDataDo.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(1).AddDays(-1.0);
}
/// <summary>
/// Weeks start on Monday. The offset steps back to that Monday, e.g. Wednesday gives -2 and Sunday
/// gives -6, and the range ends six days later on Sunday.
/// </summary>
private void UstawBiezacyTydzien()
{
DateTime today = DateTime.Today;
int przesuniecie = 0;
if (today.DayOfWeek == DayOfWeek.Monday)
przesuniecie = 0;
if (today.DayOfWeek == DayOfWeek.Tuesday)
przesuniecie = -1;
if (today.DayOfWeek == DayOfWeek.Wednesday)
przesuniecie = -2;
if (today.DayOfWeek == DayOfWeek.Thursday)
przesuniecie = -3;
if (today.DayOfWeek == DayOfWeek.Friday)
przesuniecie = -4;
if (today.DayOfWeek == DayOfWeek.Saturday)
przesuniecie = -5;
if (today.DayOfWeek == DayOfWeek.Sunday)
przesuniecie = -6;
// today has no time part, so the week starts at midnight on Monday.
this.dtDataOd.DateTime = today.AddDays((double) przesuniecie);
// Date is taken so that the end of the week has no time part.
this.dtDataDo.DateTime = this.dtDataOd.DateTime.Date.AddDays(6.0);
}
private void UstawBiezacyRok()
{
// The whole calendar year, from January 1 to December 31.
this.dtDataOd.DateTime = new DateTime(DateTime.Today.Year, 1, 1);
this.dtDataDo.DateTime = new DateTime(DateTime.Today.Year, 12, 31);
}
private void UstawDzisiaj()
{
// Both ends fall on the same day; OdswiezDane takes the Date of each, so the query covers that one
// day.
this.dtDataOd.DateTime = DateTime.Today;
this.dtDataDo.DateTime = DateTime.Today;
}
private void UstawWczoraj()
{
// Yesterday on both ends gives a one-day range, in the same way as UstawDzisiaj.
this.dtDataOd.DateTime = DateTime.Today.AddDays(-1.0);
this.dtDataDo.DateTime = DateTime.Today.AddDays(-1.0);
}
/// <summary>
/// Closes just as the OK button does, so FormClosing still saves the window position and the grid
/// layout.
/// </summary>
protected override void FormCancel()
{
this.Close();
}
protected override void Dispose(bool disposing)
{
if (disposing && this.components != null)
this.components.Dispose();
base.Dispose(disposing);
}
/// <summary>
/// Builds the controls, the grid's three bands and their columns, the two filter panels and the
/// company group, and wires every event handler used above. The view is set to read-only with an
/// always visible find panel, and the timer interval is set to 500 ms.
/// </summary>
private void InitializeComponent()
{
System.ComponentModel.ComponentResourceManager resourceManager = new System.ComponentModel.ComponentResourceManager(typeof (FZestawieniePozycjiFakturZakupu));
this.btOk = new TortazoButton();
this.hdrNaglowek = new TortazoHeader();
this.dtDataOd = new DevExpress.XtraEditors.DateEdit();
this.dtDataDo = new DevExpress.XtraEditors.DateEdit();
this.pnlDane = new Panel();
this.btExportExcel = new TortazoButton();
this.grdDane = new DevExpress.XtraGrid.GridControl();
this.grdDaneView = new BandedGridView();
this.bandDodatkoweDane = new GridBand();
this.grdColRodzajDokumentu = new BandedGridColumn();
this.grdColNrFaktury = new BandedGridColumn();
this.grdColNaPodstawie = new BandedGridColumn();
this.grdColKontrahent = new BandedGridColumn();
this.grdColOpiekun = new BandedGridColumn();
this.grdColDataSprzedazy = new BandedGridColumn();
this.grdColDataWystawienia = new BandedGridColumn();
this.bandTowary = new GridBand();
this.grdColCzyMaterial = new BandedGridColumn();
this.riCzyMaterial = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
this.grdColCzyUsluga = new BandedGridColumn();
this.riCzyUsluga = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
this.grdColNazwaTowaru = new BandedGridColumn();
this.grdColKodTowaru = new BandedGridColumn();
this.grdColKodGTU = new BandedGridColumn();
this.grdColKodPKWiU = new BandedGridColumn();
this.grdColIlosc = new BandedGridColumn();
this.grdColCenaNetto = new BandedGridColumn();
this.grdColCenaBrutto = new BandedGridColumn();
this.grdColRabat = new BandedGridColumn();
this.riProcent = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
this.grdColCenaNettoPoRabacie = new BandedGridColumn();
this.grdColCenaBruttoPoRabacie = new BandedGridColumn();
this.grdColJednostka = new BandedGridColumn();
this.grdColVAT = new BandedGridColumn();
this.bandKsiegowe = new GridBand();
this.grdColSymbolWaluty = new BandedGridColumn();
this.grdColKursWaluty = new BandedGridColumn();
this.grdColWartoscNetto = new BandedGridColumn();
this.grdColWartoscBrutto = new BandedGridColumn();
this.lnkPoprzedniMiesiac = new TortazoLinkLabel();
this.lnkBiezacyRok = new TortazoLinkLabel();
this.lnkBiezacyMiesiac = new TortazoLinkLabel();
this.lnkWczoraj = new TortazoLinkLabel();
this.lnkDzisiaj = new TortazoLinkLabel();
this.lnkBiezacyTydzien = new TortazoLinkLabel();
this.uifFilterDataWystawienia = new BorderedFilter();
this.lblDataOd = new TortazoLabel();
this.lblDataDo = new TortazoLabel();
this.uifFilterTypDokumentu = new BorderedFilter();
this.chkKorekty = new DevExpress.XtraEditors.CheckEdit();
this.chkFaktury = new DevExpress.XtraEditors.CheckEdit();
this.icbPodmiot = new DevExpress.XtraEditors.ImageComboBoxEdit();
this.grpPodmiot = new DevExpress.XtraEditors.GroupControl();
this.tmrOdswiez = new Timer();
this.grdColJednostkaMiary = new BandedGridColumn();
((System.ComponentModel.ISupportInitialize) this.dtDataOd.Properties.CalendarTimeProperties).BeginInit();
((System.ComponentModel.ISupportInitialize) this.dtDataOd.Properties).BeginInit();
((System.ComponentModel.ISupportInitialize) this.dtDataDo.Properties.CalendarTimeProperties).BeginInit();
((System.ComponentModel.ISupportInitialize) this.dtDataDo.Properties).BeginInit();
this.pnlDane.SuspendLayout();
((System.ComponentModel.ISupportInitialize) this.grdDane).BeginInit();
((System.ComponentModel.ISupportInitialize) this.grdDaneView).BeginInit();
((System.ComponentModel.ISupportInitialize) this.riCzyMaterial).BeginInit();
((System.ComponentModel.ISupportInitialize) this.riCzyUsluga).BeginInit();
((System.ComponentModel.ISupportInitialize) this.riProcent).BeginInit();
((System.ComponentModel.ISupportInitialize) this.uifFilterDataWystawienia).BeginInit();
this.uifFilterDataWystawienia.SuspendLayout();
((System.ComponentModel.ISupportInitialize) this.uifFilterTypDokumentu).BeginInit();
this.uifFilterTypDokumentu.SuspendLayout();
((System.ComponentModel.ISupportInitialize) this.chkKorekty.Properties).BeginInit();
((System.ComponentModel.ISupportInitialize) this.chkFaktury.Properties).BeginInit();
((System.ComponentModel.ISupportInitialize) this.icbPodmiot.Properties).BeginInit();
((System.ComponentModel.ISupportInitialize) this.grpPodmiot).BeginInit();
this.grpPodmiot.SuspendLayout();
this.SuspendLayout();
this.btOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
this.btOk.Location = new Point(1097, 624);
this.btOk.Name = "ObroRel1";
this.btOk.Size = new Size(75, 25);
this.btOk.TabIndex = 4;
this.btOk.Text = "OK";
this.btOk.Click += new EventHandler(this.btOk_Click);
this.hdrNaglowek.BackColor = Color.Transparent;
this.hdrNaglowek.Dock = DockStyle.Top;
this.hdrNaglowek.LineColor = Color.FromArgb(235, 236, 239);
this.hdrNaglowek.Location = new Point(0, 0);
this.hdrNaglowek.Margin = new Padding(3, 3, 3, 10);
this.hdrNaglowek.Name = "TortazoHeader1";
this.hdrNaglowek.Size = new Size(1184, 84);
this.hdrNaglowek.TabIndex = 5;
this.hdrNaglowek.Text = "Zestawienie Faktur i Korekt Zakupu";
this.dtDataOd.EditValue = (object) null;
this.dtDataOd.Location = new Point(48, 27);
this.dtDataOd.Name = "dtDataOd";
this.dtDataOd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
{
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
});
this.dtDataOd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
{
new DevExpress.XtraEditors.Controls.EditorButton()
});
this.dtDataOd.Size = new Size(108, 20);
this.dtDataOd.TabIndex = 1;
this.dtDataDo.EditValue = (object) null;
this.dtDataDo.Location = new Point(48, 49);
this.dtDataDo.Name = "dtDataDo";
this.dtDataDo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
{
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
});
this.dtDataDo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
{
new DevExpress.XtraEditors.Controls.EditorButton()
});
this.dtDataDo.Size = new Size(108, 20);
this.dtDataDo.TabIndex = 3;
this.pnlDane.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
this.pnlDane.Controls.Add((Control) this.btExportExcel);
this.pnlDane.Controls.Add((Control) this.grdDane);
this.pnlDane.Location = new Point(181, 97);
this.pnlDane.Name = "Panel1";
this.pnlDane.Size = new Size(991, 521);
this.pnlDane.TabIndex = 3;
this.btExportExcel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
this.btExportExcel.Image = (Image) resourceManager.GetObject("ObroRel2.Image");
this.btExportExcel.Location = new Point(0, 481);
this.btExportExcel.Name = "btExportExcel";
this.btExportExcel.Size = new Size(180, 40);
this.btExportExcel.TabIndex = 0;
this.btExportExcel.Text = "Excel - XLSX";
this.btExportExcel.Click += new EventHandler(this.btExportExcel_Click);
this.grdDane.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
this.grdDane.Cursor = Cursors.Default;
this.grdDane.Location = new Point(0, 0);
this.grdDane.MainView = (DevExpress.XtraGrid.Views.Base.BaseView) this.grdDaneView;
this.grdDane.Name = "grdDaneGrid";
this.grdDane.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[3]
{
(DevExpress.XtraEditors.Repository.RepositoryItem) this.riProcent,
(DevExpress.XtraEditors.Repository.RepositoryItem) this.riCzyMaterial,
(DevExpress.XtraEditors.Repository.RepositoryItem) this.riCzyUsluga
});
this.grdDane.Size = new Size(991, 475);
this.grdDane.TabIndex = 1;
this.grdDane.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1]
{
(DevExpress.XtraGrid.Views.Base.BaseView) this.grdDaneView
});
this.grdDaneView.Bands.AddRange(new GridBand[3]
{
this.bandDodatkoweDane,
this.bandTowary,
this.bandKsiegowe
});
this.grdDaneView.Columns.AddRange(new BandedGridColumn[26]
{
this.grdColNrFaktury,
this.grdColNaPodstawie,
this.grdColRodzajDokumentu,
this.grdColDataSprzedazy,
this.grdColDataWystawienia,
this.grdColKontrahent,
this.grdColNazwaTowaru,
this.grdColKodGTU,
this.grdColKodTowaru,
this.grdColJednostkaMiary,
this.grdColKodPKWiU,
this.grdColIlosc,
this.grdColCenaNetto,
this.grdColCenaBrutto,
this.grdColRabat,
this.grdColCenaNettoPoRabacie,
this.grdColCenaBruttoPoRabacie,
this.grdColCzyMaterial,
this.grdColCzyUsluga,
this.grdColSymbolWaluty,
this.grdColKursWaluty,
this.grdColWartoscNetto,
this.grdColWartoscBrutto,
this.grdColJednostka,
this.grdColVAT,
this.grdColOpiekun
});
this.grdDaneView.GridControl = this.grdDane;
this.grdDaneView.Name = "grdDaneGridView";
this.grdDaneView.OptionsBehavior.Editable = false;
this.grdDaneView.OptionsDetail.EnableMasterViewMode = false;
this.grdDaneView.OptionsFind.AlwaysVisible = true;
this.grdDaneView.OptionsFind.FindDelay = 500;
this.grdDaneView.OptionsView.ColumnAutoWidth = false;
this.grdDaneView.OptionsView.ShowFooter = true;
this.grdDaneView.RowHeight = 25;
this.grdDaneView.CustomDrawCell += new RowCellCustomDrawEventHandler(this.grdDaneView_CustomDrawCell);
this.grdDaneView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.grdDaneView_CustomUnboundColumnData);
this.bandDodatkoweDane.Caption = "Dodatkowe Dane";
this.bandDodatkoweDane.Columns.Add(this.grdColRodzajDokumentu);
this.bandDodatkoweDane.Columns.Add(this.grdColNrFaktury);
this.bandDodatkoweDane.Columns.Add(this.grdColNaPodstawie);
this.bandDodatkoweDane.Columns.Add(this.grdColKontrahent);
this.bandDodatkoweDane.Columns.Add(this.grdColOpiekun);
this.bandDodatkoweDane.Columns.Add(this.grdColDataSprzedazy);
this.bandDodatkoweDane.Columns.Add(this.grdColDataWystawienia);
this.bandDodatkoweDane.Name = "GridBand1";
this.bandDodatkoweDane.VisibleIndex = 0;
this.bandDodatkoweDane.Width = 635;
this.grdColRodzajDokumentu.Caption = "Typ Dok.";
this.grdColRodzajDokumentu.FieldName = "RodzajDokumentu";
this.grdColRodzajDokumentu.Name = "grdColStatus";
this.grdColRodzajDokumentu.Visible = true;
this.grdColNrFaktury.AppearanceCell.Options.UseTextOptions = true;
this.grdColNrFaktury.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
this.grdColNrFaktury.Caption = "Nr. Faktury";
this.grdColNrFaktury.FieldName = "NumerDokumentu";
this.grdColNrFaktury.Name = "grdColNrFaktury";
this.grdColNrFaktury.Visible = true;
this.grdColNrFaktury.Width = 105;
this.grdColNaPodstawie.Caption = "Dok lub Koryg";
this.grdColNaPodstawie.FieldName = "NaPodstawie";
this.grdColNaPodstawie.Name = "grdColNaPodstize";
this.grdColNaPodstawie.Visible = true;
this.grdColNaPodstawie.Width = 80;
this.grdColKontrahent.Caption = "Nazwa Kontrahenta";
this.grdColKontrahent.FieldName = "NazwaKontrahenta";
this.grdColKontrahent.Name = "grdColKlient";
this.grdColKontrahent.Visible = true;
this.grdColKontrahent.Width = 100;
this.grdColOpiekun.Caption = "Opiekun";
this.grdColOpiekun.FieldName = "OpiekunKontrahenta";
this.grdColOpiekun.Name = "grdColOpiekun";
this.grdColOpiekun.Visible = true;
this.grdColDataSprzedazy.AppearanceCell.Options.UseTextOptions = true;
this.grdColDataSprzedazy.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
this.grdColDataSprzedazy.Caption = "Data Sprzedaży";
this.grdColDataSprzedazy.DisplayFormat.FormatString = "dd-MM-yyyy";
this.grdColDataSprzedazy.DisplayFormat.FormatType = FormatType.DateTime;
this.grdColDataSprzedazy.FieldName = "DataSprzedazy";
this.grdColDataSprzedazy.Name = "grdColDataSprzedaz";
this.grdColDataSprzedazy.Visible = true;
this.grdColDataSprzedazy.Width = 100;
this.grdColDataWystawienia.AppearanceCell.Options.UseTextOptions = true;
this.grdColDataWystawienia.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
this.grdColDataWystawienia.Caption = "Data Wystawienia";
this.grdColDataWystawienia.DisplayFormat.FormatString = "dd-MM-yyyy";
this.grdColDataWystawienia.DisplayFormat.FormatType = FormatType.DateTime;
this.grdColDataWystawienia.FieldName = "DataWystawienia";
this.grdColDataWystawienia.Name = "grdColDataWyst";
this.grdColDataWystawienia.Visible = true;
this.grdColDataWystawienia.Width = 100;
this.bandTowary.Caption = "Dane o Towarach";
this.bandTowary.Columns.Add(this.grdColCzyMaterial);
this.bandTowary.Columns.Add(this.grdColCzyUsluga);
this.bandTowary.Columns.Add(this.grdColNazwaTowaru);
this.bandTowary.Columns.Add(this.grdColKodTowaru);
this.bandTowary.Columns.Add(this.grdColJednostkaMiary);
this.bandTowary.Columns.Add(this.grdColKodGTU);
this.bandTowary.Columns.Add(this.grdColKodPKWiU);
this.bandTowary.Columns.Add(this.grdColIlosc);
this.bandTowary.Columns.Add(this.grdColCenaNetto);
this.bandTowary.Columns.Add(this.grdColCenaBrutto);
this.bandTowary.Columns.Add(this.grdColRabat);
this.bandTowary.Columns.Add(this.grdColCenaNettoPoRabacie);
this.bandTowary.Columns.Add(this.grdColCenaBruttoPoRabacie);
this.bandTowary.Columns.Add(this.grdColJednostka);
this.bandTowary.Columns.Add(this.grdColVAT);
this.bandTowary.Name = "GridBand2";
this.bandTowary.VisibleIndex = 1;
this.bandTowary.Width = 1265;
this.grdColCzyMaterial.AppearanceHeader.Options.UseTextOptions = true;
this.grdColCzyMaterial.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
this.grdColCzyMaterial.Caption = "Materiał";
this.grdColCzyMaterial.ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem) this.riCzyMaterial;
this.grdColCzyMaterial.FieldName = "IsMaterialColumnUnbound";
this.grdColCzyMaterial.Name = "grdColCzyMaterial";
this.grdColCzyMaterial.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
this.grdColCzyMaterial.Visible = true;
this.riCzyMaterial.AutoHeight = false;
this.riCzyMaterial.Name = "riCzyMaterial";
this.grdColCzyUsluga.AppearanceHeader.Options.UseTextOptions = true;
this.grdColCzyUsluga.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
this.grdColCzyUsluga.Caption = "Usługa";
this.grdColCzyUsluga.ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem) this.riCzyUsluga;
this.grdColCzyUsluga.FieldName = "IsUslugaColumnUnbound";
this.grdColCzyUsluga.Name = "grdColCzyUsluga";
this.grdColCzyUsluga.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
this.grdColCzyUsluga.Visible = true;
this.riCzyUsluga.AutoHeight = false;
this.riCzyUsluga.Name = "riCzyUsluga";
this.grdColNazwaTowaru.Caption = "Nazwa Towaru";
this.grdColNazwaTowaru.FieldName = "NazwaTowaru";
this.grdColNazwaTowaru.Name = "grdColNazwaTowaru";
this.grdColNazwaTowaru.Visible = true;
this.grdColNazwaTowaru.Width = 200;
this.grdColKodTowaru.AppearanceHeader.Options.UseTextOptions = true;
this.grdColKodTowaru.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
this.grdColKodTowaru.Caption = "Kod EAN";
this.grdColKodTowaru.FieldName = "KodTowaru";
this.grdColKodTowaru.Name = "grdColKodEAN";
this.grdColKodTowaru.Visible = true;
this.grdColKodGTU.AppearanceHeader.Options.UseTextOptions = true;
this.grdColKodGTU.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
this.grdColKodGTU.Caption = "Kod GTU";
this.grdColKodGTU.FieldName = "KodGTU";
this.grdColKodGTU.Name = "grdColKodGTU";
this.grdColKodGTU.Visible = true;
this.grdColKodPKWiU.AppearanceCell.Options.UseTextOptions = true;
this.grdColKodPKWiU.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
this.grdColKodPKWiU.AppearanceHeader.Options.UseTextOptions = true;
this.grdColKodPKWiU.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
this.grdColKodPKWiU.Caption = "KodPKWiU";
this.grdColKodPKWiU.FieldName = "KodPKWiU";
this.grdColKodPKWiU.Name = "grdColKodPKOB";
this.grdColKodPKWiU.Visible = true;
this.grdColIlosc.AppearanceCell.Options.UseTextOptions = true;
this.grdColIlosc.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
this.grdColIlosc.AppearanceHeader.Options.UseTextOptions = true;
this.grdColIlosc.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
this.grdColIlosc.Caption = "Ilość";
this.grdColIlosc.DisplayFormat.FormatString = "n2";
this.grdColIlosc.DisplayFormat.FormatType = FormatType.Numeric;
this.grdColIlosc.FieldName = "Ilosc";
this.grdColIlosc.Name = "grdColIlosc";
this.grdColIlosc.Visible = true;
this.grdColCenaNetto.AppearanceCell.Options.UseTextOptions = true;
this.grdColCenaNetto.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
this.grdColCenaNetto.AppearanceHeader.Options.UseTextOptions = true;
this.grdColCenaNetto.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
this.grdColCenaNetto.Caption = "Cena Netto";
this.grdColCenaNetto.DisplayFormat.FormatString = "n2";
this.grdColCenaNetto.DisplayFormat.FormatType = FormatType.Numeric;
this.grdColCenaNetto.FieldName = "CenaNetto";
this.grdColCenaNetto.Name = "grdColCNetto";
this.grdColCenaNetto.Visible = true;
this.grdColCenaBrutto.AppearanceCell.Options.UseTextOptions = true;
this.grdColCenaBrutto.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
this.grdColCenaBrutto.AppearanceHeader.Options.UseTextOptions = true;
this.grdColCenaBrutto.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
this.grdColCenaBrutto.Caption = "Cena Brutto";
this.grdColCenaBrutto.DisplayFormat.FormatString = "n2";
this.grdColCenaBrutto.DisplayFormat.FormatType = FormatType.Numeric;
this.grdColCenaBrutto.FieldName = "CenaBrutto";
this.grdColCenaBrutto.Name = "grdColCBrutto";
this.grdColCenaBrutto.Visible = true;
this.grdColRabat.AppearanceCell.Options.UseTextOptions = true;
this.grdColRabat.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
this.grdColRabat.AppearanceHeader.Options.UseTextOptions = true;
this.grdColRabat.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
this.grdColRabat.Caption = "Rabat";
this.grdColRabat.ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem) this.riProcent;
this.grdColRabat.FieldName = "Rabat";
this.grdColRabat.Name = "grdColRabat";
this.grdColRabat.Visible = true;
this.grdColRabat.Width = 50;
this.riProcent.AutoHeight = false;
this.riProcent.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
{
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
});
this.riProcent.DropDownItemHeight = 20;
this.riProcent.DropDownRows = 20;
this.riProcent.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[10]
{
new DevExpress.XtraEditors.Controls.ImageComboBoxItem("0%", (object) 0, -1),
new DevExpress.XtraEditors.Controls.ImageComboBoxItem("5%", (object) 5, -1),
new DevExpress.XtraEditors.Controls.ImageComboBoxItem("7%", (object) 7, -1),
new DevExpress.XtraEditors.Controls.ImageComboBoxItem("8%", (object) 8, -1),
new DevExpress.XtraEditors.Controls.ImageComboBoxItem("23%", (object) 23, -1),
new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Stawka NP", (object) 254, -1),
new DevExpress.XtraEditors.Controls.ImageComboBoxItem("ZW", (object) 253, -1),
new DevExpress.XtraEditors.Controls.ImageComboBoxItem("ZW C20P", (object) 251, -1),
new DevExpress.XtraEditors.Controls.ImageComboBoxItem("ZW C12P", (object) 255, -1),
new DevExpress.XtraEditors.Controls.ImageComboBoxItem(string.Empty, (object) 252, -1)
});
this.riProcent.Name = "riCboProcent";
this.grdColCenaNettoPoRabacie.AppearanceCell.Options.UseTextOptions = true;
this.grdColCenaNettoPoRabacie.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
this.grdColCenaNettoPoRabacie.AppearanceHeader.Options.UseTextOptions = true;
this.grdColCenaNettoPoRabacie.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
this.grdColCenaNettoPoRabacie.Caption = "Cena Netto Po Rab.";
this.grdColCenaNettoPoRabacie.DisplayFormat.FormatString = "n2";
this.grdColCenaNettoPoRabacie.DisplayFormat.FormatType = FormatType.Numeric;
this.grdColCenaNettoPoRabacie.FieldName = "CenaNettoPoRabacie";
this.grdColCenaNettoPoRabacie.Name = "grdColCNettoPoRab";
this.grdColCenaNettoPoRabacie.Visible = true;
this.grdColCenaNettoPoRabacie.Width = 90;
this.grdColCenaBruttoPoRabacie.AppearanceCell.Options.UseTextOptions = true;
this.grdColCenaBruttoPoRabacie.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
this.grdColCenaBruttoPoRabacie.AppearanceHeader.Options.UseTextOptions = true;
this.grdColCenaBruttoPoRabacie.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
this.grdColCenaBruttoPoRabacie.Caption = "Cena Brutto Po Rab.";
this.grdColCenaBruttoPoRabacie.DisplayFormat.FormatString = "n2";
this.grdColCenaBruttoPoRabacie.DisplayFormat.FormatType = FormatType.Numeric;
this.grdColCenaBruttoPoRabacie.FieldName = "CenaBruttoPoRabacie";
this.grdColCenaBruttoPoRabacie.Name = "grdColCBruttoPoRab";
this.grdColCenaBruttoPoRabacie.Visible = true;
this.grdColCenaBruttoPoRabacie.Width = 100;
this.grdColJednostka.AppearanceCell.Options.UseTextOptions = true;
this.grdColJednostka.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
this.grdColJednostka.AppearanceHeader.Options.UseTextOptions = true;
this.grdColJednostka.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
this.grdColJednostka.Caption = "Jednostka";
this.grdColJednostka.FieldName = "JednostkaNazwa";
this.grdColJednostka.Name = "grdColJednostka";
this.grdColJednostka.Visible = true;
this.grdColVAT.AppearanceHeader.Options.UseTextOptions = true;
this.grdColVAT.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
this.grdColVAT.Caption = "VAT";
this.grdColVAT.DisplayFormat.FormatString = "n0";
this.grdColVAT.DisplayFormat.FormatType = FormatType.Numeric;
this.grdColVAT.FieldName = "VATNazwa";
this.grdColVAT.Name = "grdColVAT";
this.grdColVAT.Visible = true;
this.bandKsiegowe.Caption = "Materiał";
this.bandKsiegowe.Columns.Add(this.grdColSymbolWaluty);
this.bandKsiegowe.Columns.Add(this.grdColKursWaluty);
this.bandKsiegowe.Columns.Add(this.grdColWartoscNetto);
this.bandKsiegowe.Columns.Add(this.grdColWartoscBrutto);
this.bandKsiegowe.Name = "GridBand3";
this.bandKsiegowe.VisibleIndex = 2;
this.bandKsiegowe.Width = 300;
this.grdColSymbolWaluty.Caption = "Symbol Waluty";
this.grdColSymbolWaluty.FieldName = "WalutaSymbol";
this.grdColSymbolWaluty.Name = "grdColSymbolWaluty";
this.grdColSymbolWaluty.Visible = true;
this.grdColKursWaluty.Caption = "Kurs Waluty";
this.grdColKursWaluty.FieldName = "WalutaKurs";
this.grdColKursWaluty.Name = "grdColKursWaluty";
this.grdColKursWaluty.Visible = true;
this.grdColWartoscNetto.Caption = "Wartość Netto";
this.grdColWartoscNetto.FieldName = "WartoscNetto";
this.grdColWartoscNetto.Name = "gridColumn24";
this.grdColWartoscNetto.Visible = true;
this.grdColWartoscBrutto.Caption = "Wartość Brutto";
this.grdColWartoscBrutto.FieldName = "WartoscBrutto";
this.grdColWartoscBrutto.Name = "gridColumn25";
this.grdColWartoscBrutto.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
this.grdColWartoscBrutto.Visible = true;
this.lnkPoprzedniMiesiac.LinkBehavior = LinkBehavior.HoverUnderline;
this.lnkPoprzedniMiesiac.Location = new Point(9, 156);
this.lnkPoprzedniMiesiac.Margin = new Padding(3, 0, 3, 6);
this.lnkPoprzedniMiesiac.Name = "lnkManualDate";
this.lnkPoprzedniMiesiac.Size = new Size(148, 15);
this.lnkPoprzedniMiesiac.TabIndex = 8;
this.lnkPoprzedniMiesiac.TabStop = true;
this.lnkPoprzedniMiesiac.Text = "Rok Podatkowy (1 Stycznia)";
this.lnkPoprzedniMiesiac.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkPoprzedniMiesiac_LinkClicked);
this.lnkBiezacyRok.LinkBehavior = LinkBehavior.HoverUnderline;
this.lnkBiezacyRok.Location = new Point(9, 177);
this.lnkBiezacyRok.Margin = new Padding(3, 0, 3, 6);
this.lnkBiezacyRok.Name = "lnkManualDate";
this.lnkBiezacyRok.Size = new Size(97, 15);
this.lnkBiezacyRok.TabIndex = 9;
this.lnkBiezacyRok.TabStop = true;
this.lnkBiezacyRok.Text = "Dzisiejszy Miesiąc";
this.lnkBiezacyRok.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkBiezacyRok_LinkClicked);
this.lnkBiezacyMiesiac.LinkBehavior = LinkBehavior.HoverUnderline;
this.lnkBiezacyMiesiac.Location = new Point(9, 135);
this.lnkBiezacyMiesiac.Margin = new Padding(3, 0, 3, 6);
this.lnkBiezacyMiesiac.Name = "lnkManualDate";
this.lnkBiezacyMiesiac.Size = new Size(97, 15);
this.lnkBiezacyMiesiac.TabIndex = 7;
this.lnkBiezacyMiesiac.TabStop = true;
this.lnkBiezacyMiesiac.Text = "Bieżący Miesiąc";
this.lnkBiezacyMiesiac.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkBiezacyMiesiac_LinkClicked);
this.lnkWczoraj.LinkBehavior = LinkBehavior.HoverUnderline;
this.lnkWczoraj.Location = new Point(9, 93);
this.lnkWczoraj.Margin = new Padding(3, 0, 3, 6);
this.lnkWczoraj.Name = "lnkManualDate";
this.lnkWczoraj.Size = new Size(60, 15);
this.lnkWczoraj.TabIndex = 5;
this.lnkWczoraj.TabStop = true;
this.lnkWczoraj.Text = "Last Month";
this.lnkWczoraj.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkWczoraj_LinkClicked);
this.lnkDzisiaj.LinkBehavior = LinkBehavior.HoverUnderline;
this.lnkDzisiaj.Location = new Point(9, 72);
this.lnkDzisiaj.Margin = new Padding(3, 0, 3, 6);
this.lnkDzisiaj.Name = "lnkToday";
this.lnkDzisiaj.Size = new Size(65, 15);
this.lnkDzisiaj.TabIndex = 4;
this.lnkDzisiaj.TabStop = true;
this.lnkDzisiaj.Text = "Last Week";
this.lnkDzisiaj.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkDzisiaj_LinkClicked);
this.lnkBiezacyTydzien.LinkBehavior = LinkBehavior.HoverUnderline;
this.lnkBiezacyTydzien.Location = new Point(9, 114);
this.lnkBiezacyTydzien.Margin = new Padding(3, 0, 3, 6);
this.lnkBiezacyTydzien.Name = "lnkLastWeek";
this.lnkBiezacyTydzien.Size = new Size(97, 15);
this.lnkBiezacyTydzien.TabIndex = 6;
this.lnkBiezacyTydzien.TabStop = true;
this.lnkBiezacyTydzien.Text = "Bieżący Tydzień";
this.lnkBiezacyTydzien.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkBiezacyTydzien_LinkClicked);
this.uifFilterDataWystawienia.Controls.Add((Control) this.lblDataOd);
this.uifFilterDataWystawienia.Controls.Add((Control) this.lblDataDo);
this.uifFilterDataWystawienia.Controls.Add((Control) this.dtDataOd);
this.uifFilterDataWystawienia.Controls.Add((Control) this.dtDataDo);
this.uifFilterDataWystawienia.Controls.Add((Control) this.lnkPoprzedniMiesiac);
this.uifFilterDataWystawienia.Controls.Add((Control) this.lnkDzisiaj);
this.uifFilterDataWystawienia.Controls.Add((Control) this.lnkBiezacyRok);
this.uifFilterDataWystawienia.Controls.Add((Control) this.lnkBiezacyTydzien);
this.uifFilterDataWystawienia.Controls.Add((Control) this.lnkBiezacyMiesiac);
this.uifFilterDataWystawienia.Controls.Add((Control) this.lnkWczoraj);
this.uifFilterDataWystawienia.FilterMarginTop = 6;
this.uifFilterDataWystawienia.FilterName = "Data wystawienia";
this.uifFilterDataWystawienia.FilterOff = false;
this.uifFilterDataWystawienia.FilterOn = true;
this.uifFilterDataWystawienia.Location = new Point(12, 158);
this.uifFilterDataWystawienia.Name = "UifFilterDateIssued";
this.uifFilterDataWystawienia.NextFilter = this.uifFilterTypDokumentu;
this.uifFilterDataWystawienia.OriginalHeight = 198;
this.uifFilterDataWystawienia.Padding = new Padding(3, 2, 2, 2);
this.uifFilterDataWystawienia.Size = new Size(163, 198);
this.uifFilterDataWystawienia.TabIndex = 1;
this.uifFilterDataWystawienia.FilterStateChanged += new EventHandler<FilterStateChangedEventArgs>(this.uifFilterDataWystawienia_FilterStateChanged);
this.lblDataOd.Appearance.Options.UseTextOptions = true;
this.lblDataOd.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
this.lblDataOd.Appearance.TextOptions.VAlignment = VertAlignment.Center;
this.lblDataOd.Location = new Point(12, 30);
this.lblDataOd.Name = "lblDateFrom";
this.lblDataOd.Size = new Size(12, 13);
this.lblDataOd.TabIndex = 0;
this.lblDataOd.Text = "Od";
this.lblDataOd.TextAlign = ContentAlignment.MiddleRight;
this.lblDataDo.Appearance.Options.UseTextOptions = true;
this.lblDataDo.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
this.lblDataDo.Appearance.TextOptions.VAlignment = VertAlignment.Center;
this.lblDataDo.Location = new Point(12, 52);
this.lblDataDo.Name = "lblDateTo";
this.lblDataDo.Size = new Size(12, 13);
this.lblDataDo.TabIndex = 2;
this.lblDataDo.Text = "Do";
this.lblDataDo.TextAlign = ContentAlignment.MiddleRight;
this.uifFilterTypDokumentu.Controls.Add((Control) this.chkKorekty);
this.uifFilterTypDokumentu.Controls.Add((Control) this.chkFaktury);
this.uifFilterTypDokumentu.FilterMarginTop = 6;
this.uifFilterTypDokumentu.FilterName = "Typ Dokumentu";
this.uifFilterTypDokumentu.FilterOff = false;
this.uifFilterTypDokumentu.FilterOn = true;
this.uifFilterTypDokumentu.Location = new Point(12, 362);
this.uifFilterTypDokumentu.Name = "UifDocumentType";
this.uifFilterTypDokumentu.OriginalHeight = 198;
this.uifFilterTypDokumentu.Padding = new Padding(3, 2, 2, 2);
this.uifFilterTypDokumentu.Size = new Size(163, 160);
this.uifFilterTypDokumentu.TabIndex = 2;
this.uifFilterTypDokumentu.FilterStateChanged += new EventHandler<FilterStateChangedEventArgs>(this.uifFilterTypDokumentu_FilterStateChanged);
this.chkKorekty.EditValue = (object) true;
this.chkKorekty.Location = new Point(12, 55);
this.chkKorekty.Name = "cbCorrectionInvoice";
this.chkKorekty.Properties.Caption = "Faktura Korygująca";
this.chkKorekty.Size = new Size(143, 19);
this.chkKorekty.TabIndex = 1;
this.chkFaktury.EditValue = (object) true;
this.chkFaktury.Location = new Point(12, 30);
this.chkFaktury.Name = "cbInvoice";
this.chkFaktury.Properties.Caption = "Faktura";
this.chkFaktury.Size = new Size(143, 19);
this.chkFaktury.TabIndex = 0;
this.icbPodmiot.EditValue = (object) 1;
this.icbPodmiot.Location = new Point(7, 26);
this.icbPodmiot.Margin = new Padding(3, 3, 3, 0);
this.icbPodmiot.Name = "icbPodmiot";
this.icbPodmiot.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
{
new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
});
this.icbPodmiot.Properties.DropDownItemHeight = 20;
this.icbPodmiot.Size = new Size(149, 20);
this.icbPodmiot.TabIndex = 45;
this.icbPodmiot.SelectedValueChanged += new EventHandler(this.icbPodmiot_SelectedValueChanged);
this.grpPodmiot.Controls.Add((Control) this.icbPodmiot);
this.grpPodmiot.Location = new Point(12, 97);
this.grpPodmiot.Name = "grpPodmiot";
this.grpPodmiot.Size = new Size(163, 55);
this.grpPodmiot.TabIndex = 0;
this.grpPodmiot.Text = "Podmiot";
this.tmrOdswiez.Interval = 500;
this.tmrOdswiez.Tick += new EventHandler(this.tmrOdswiez_Tick);
this.grdColJednostkaMiary.AppearanceCell.Options.UseTextOptions = true;
this.grdColJednostkaMiary.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
this.grdColJednostkaMiary.AppearanceHeader.Options.UseTextOptions = true;
this.grdColJednostkaMiary.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
this.grdColJednostkaMiary.Caption = "J.M.";
this.grdColJednostkaMiary.FieldName = "Jednostka";
this.grdColJednostkaMiary.Name = "grdColJednostkaMiary";
this.grdColJednostkaMiary.Visible = true;
this.Appearance.BackColor = Color.White;
this.Appearance.Options.UseBackColor = true;
this.AutoScaleDimensions = new SizeF(6f, 13f);
this.AutoScaleMode = AutoScaleMode.Font;
this.ClientSize = new Size(1184, 661);
this.Controls.Add((Control) this.uifFilterTypDokumentu);
this.Controls.Add((Control) this.grpPodmiot);
this.Controls.Add((Control) this.uifFilterDataWystawienia);
this.Controls.Add((Control) this.pnlDane);
this.Controls.Add((Control) this.hdrNaglowek);
this.Controls.Add((Control) this.btOk);
this.Icon = (Icon) resourceManager.GetObject("$this.Icon");
this.MinimumSize = new Size(960, 480);
this.Name = "FZestawieniePozycjiFakturZakupu";
this.StartPosition = FormStartPosition.CenterParent;
this.Text = "Zestawienie Faktur i Korekt Zakupu";
this.FormClosing += new FormClosingEventHandler(this.FZestawieniePozycjiFakturZakupu_FormClosing);
this.Load += new EventHandler(this.FZestawieniePozycjiFakturZakupu_Load);
((System.ComponentModel.ISupportInitialize) this.dtDataOd.Properties.CalendarTimeProperties).EndInit();
((System.ComponentModel.ISupportInitialize) this.dtDataOd.Properties).EndInit();
((System.ComponentModel.ISupportInitialize) this.dtDataDo.Properties.CalendarTimeProperties).EndInit();
((System.ComponentModel.ISupportInitialize) this.dtDataDo.Properties).EndInit();
this.pnlDane.ResumeLayout(false);
((System.ComponentModel.ISupportInitialize) this.grdDane).EndInit();
((System.ComponentModel.ISupportInitialize) this.grdDaneView).EndInit();
((System.ComponentModel.ISupportInitialize) this.riCzyMaterial).EndInit();
((System.ComponentModel.ISupportInitialize) this.riCzyUsluga).EndInit();
((System.ComponentModel.ISupportInitialize) this.riProcent).EndInit();
((System.ComponentModel.ISupportInitialize) this.uifFilterDataWystawienia).EndInit();
this.uifFilterDataWystawienia.ResumeLayout(false);
this.uifFilterDataWystawienia.PerformLayout();
((System.ComponentModel.ISupportInitialize) this.uifFilterTypDokumentu).EndInit();
this.uifFilterTypDokumentu.ResumeLayout(false);
this.uifFilterTypDokumentu.PerformLayout();
((System.ComponentModel.ISupportInitialize) this.chkKorekty.Properties).EndInit();
((System.ComponentModel.ISupportInitialize) this.chkFaktury.Properties).EndInit();
((System.ComponentModel.ISupportInitialize) this.icbPodmiot.Properties).EndInit();
((System.ComponentModel.ISupportInitialize) this.grpPodmiot).EndInit();
this.grpPodmiot.ResumeLayout(false);
this.ResumeLayout(false);
}
}
}
