/*
 * Edits one product record in a modal dialog: the constructor sets number formats from
 * CCommonSettings.MiejscPoPrzecinkuIlosc, registers the enabled barcode types with a resolver and
 * loads lookup lists, and the handlers then serve the picture, the component grid, the history
 * grids and nested editors. Every key press goes to _barCodeResolver, which passes recognised
 * codes to UstawKodKreskowy. The per-product stock dictionary is emptied after each nested dialog
 * that can change stock. Component edits recompute the production cost label. OK and Cancel go
 * through the base form's CommandSave and CommandCancel, and closing stores the window position
 * and two grid layouts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using CommonClasses.BarCode;
using CommonClasses.Enums;
using CommonClasses.PolaDodatkowe;
using CommonControls;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.DatabaseObjectProvider.Magazyn;
using DatabaseLibraries.DatabaseObjectProvider.Towary;
using DatabaseLibraries.Helpers;
using DialogsCommon;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraTab;
using PolaDodatkowe.Forms;
using Registry;

namespace FormEditCommon
{
	public partial class FEdycjaTowaru : FExtendedForm, IEdycjaTowaru, IShowableDialog, IRefreshCustomFieldsForm
	{
		private bool czy_ukryc_zakladke_z_wyrdarzenia_produkcyjne;

		/// <summary>
		/// Built in the constructor with a null argument and fed every key from
		/// FEdycjaTowaru_KeyDown; only the barcode types enabled in CCommonSettings are registered
		/// on it.
		/// </summary>
		private readonly BarCodeResolver _barCodeResolver;

		private readonly CBDObliczeniaMagazynowe _cbdObliczeniaMagazynowe;

		private List<StanTowaru> _stanyTowarow = new List<StanTowaru>();

		/// <summary>
		/// Stock states grouped by an int key; the composition, decomposition and component-detail
		/// handlers empty it after their dialogs close, so the lists are collected again
		/// afterwards.
		/// </summary>
		private readonly Dictionary<int, List<StanTowaru>> _stanyTowarowWgTowarow = new Dictionary<int, List<StanTowaru>>();

		/// <summary>
		/// Despite its name, the constructor sets this to the dark grey ARGB(64, 64, 64).
		/// </summary>
		private Color _fillColorRed;

		private List<PozycjaHistoriiTowaru> _poleceniaProdukcyjne;

		/// <summary>
		/// Set to true by SetObraz and by clearing the picture; it marks the picture as edited
		/// since loading.
		/// </summary>
		private bool _currentObrazChanged;

		private NavBDMaterialy _bdMaterialy;

		/// <summary>
		/// Raw bytes of the current picture; null means no picture, and PokazInneObrazy then shows
		/// nothing.
		/// </summary>
		private byte[] _currentObraz;

		private List<StanTowaru> _stanyTowaruMaterialu;

		private Dictionary<string, CustomField> _polaDodatkoweDlaTowaru;

		private bool _firstForm;

		private bool _czyKopiaTowaru;

		private bool _dodajKopieTowaru;

		private bool _folderDodano;

		private bool _firstFormEdytujKopiuTowaru;

		private bool _czy_komponent_przerzucony_z_anulowanego;

		private bool _czyModyfikacjaUsunietego;

		/// <summary>
		/// Backing field read and written only through GetTowar and SetTowar.
		/// </summary>
		private Towar _towar;

		private IContainer components;

		private TortazoButton cmd_ok;

		private TortazoButton cmd_anuluj;

		private TortazoCalcEdit txt_iluminimalna;

		private ErrorProvider eP;

		private TortazoLabel tortazoLabel1;

		private TortazoLabel tortazoLabel3;

		private TortazoLabel tortazoLabel5;

		private TortazoLabel tortazoLabel6;

		private TortazoLabel tortazoLabel7;

		private TortazoLabel tortazoLabel8;

		private Panel pnl_gora;

		private Panel panel2;

		private TextEdit txt_nazwa_pelna;

		private TortazoLabel tortazoLabel2;

		private ToolTip toolTip1;

		private CheckEdit ck_start_produkcji;

		private TortazoLabel tortazoLabel13;

		private DateEdit de_start_produkcji;

		private ButtonEdit txt_symbol;

		private TortazoLabel tortazoLabel9;

		private ImageComboBoxEdit cbx_jm;

		private TortazoLabel tortazoLabel16;

		private TextEdit txt_nazwa_skrocona;

		private SimpleButton cmd_wybierz_obraz;

		private SimpleButton cmd_wyczysc_obraz;

		private PictureEdit img_Obrazek;

		private TortazoLabel tortazoLabel17;

		private TextEdit txt_ean;

		private TortazoLabel tortazoLabel4;

		private TextEdit txt_dostawca;

		private TortazoLabel tortazoLabel14;

		private TortazoLabel tortazoLabel15;

		private TextEdit txt_matchcode;

		private OpenFileDialog openFileDialog;

		private CheckEdit ck_archiwalny;

		private TortazoLabel tortazoLabel24;

		private TextEdit txt_rodzaj_tow;

		private TortazoLabel tortazoLabel26;

		private MemoEdit txt_notatki;

		private TextEdit txt_jednostka_miary_z_pom;

		private TortazoLabel lbl_jm_z_pom;

		private GridControl gridControl1;

		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

		private BindingSource bindingSource1;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;

		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemFormatLiczbowy1;

		private TortazoCalcEdit txt_cena0;

		private TortazoLabel tortazoLabel19;

		private XtraTabControl tabControl1;

		private XtraTabPage xtraTabPage1;

		private XtraTabPage xtraTabPage2;

		private Panel panel3;

		private GridControl gridControl2;

		private DevExpress.XtraGrid.Views.Grid.GridView gridView2;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;

		private ImageComboBoxEdit cb_status_zamowienia;

		private TortazoButton cmd_oblicz_stan;

		private XtraTabControl tabControl2;

		private XtraTabPage xtraTabPage3;

		private Panel panel4;

		private TortazoButton obroRel1;

		private XtraTabPage xtraTabPage4;

		private BindingSource bindingSource2;

		private DevExpress.XtraCharts.ChartControl chartControl1;

		private BindingSource bindingSource3;

		private BindingSource bindingSource4;

		private TableLayoutPanel tableLayoutPanel1;

		private TortazoLabel tortazoLabel10;

		private TortazoLabel tortazoLabel11;

		private Panel panel5;

		private LabelControl labelControl1;

		private LabelControl labelControl2;

		private LabelControl labelControl3;

		private LabelControl labelControl4;

		private TextEdit txt_adres;

		private TortazoLabel tortazoLabel18;

		private SimpleButton cmd_zmien_ceny;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;

		private TortazoButton cmd_szczegoly_dostawy;

		private XtraTabPage xtraTabPage5;

		private TortazoButton obroRel2;

		private TortazoButton obroRel3;

		private ImageComboBoxEdit txt_magazyn_domyslny;

		private TortazoLabel tortazoLabel12;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;

		private XtraTabPage xtraTabPage6;

		private DevExpress.XtraGrid.GridControl gridControl3;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;

		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn6;

		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn7;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn8;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn9;

		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn10;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn13;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn19;

		private XtraTabPage xtraTabPage7;

		private DevExpress.XtraGrid.GridControl gridControl4;

		private RepositoryItemButtonEdit ri_Opcje;

		private TortazoButton cmd_przypisz_umowe_na_dostawe;

		private TortazoButton obroRel4;

		private CheckEdit checkEdit1;

		private BindingSource bindingSource5;

		private TortazoButton cmd_dodaj_pozycje_kompozycji;

		private TortazoButton cmd_usun_pozycje_kompozycji;

		private RepositoryItemTextEdit repositoryItemTextEdit1;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView2;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn2;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn3;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn4;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn5;

		private RepositoryItemImageComboBox repositoryItemImageComboBox1;

		private DevExpress.Utils.ImageCollection imageCollection;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn6;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn7;

		private TortazoButton cmd_usun_pozycje_dekompozycji;

		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn26;

		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;

		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;

		private LabelControl lbl_koszt_prod_t_0;

		private TortazoLabel tortazoLabel25;

		private TextEdit txt_nazwa_kod;

		private XtraTabPage xtraTabPage8;

		private DevExpress.XtraGrid.GridControl gridControl5;

		private DevExpress.XtraGrid.Views.Grid.GridView gridView3;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;

		private BindingSource bindingSource6;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;

		private TortazoButton obroRel5;

		private ComboBoxEdit txt_magazyn_domyslny_na_dostawe;

		private ComboBoxEdit cmb_min_wielokrotnosc;

		private ComboBoxEdit cmb_min_wymagalny_okres_waznosci;

		private ImageComboBoxEdit cb_kalkulacja_typu_ilosci;

		private DevExpress.XtraGrid.GridControl gridControlProducts;

		private DevExpress.XtraGrid.Views.Grid.GridView gridViewProducts;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn45;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;

		private RepositoryItemTextEdit repositoryItemTextEdit2;

		private BindingSource bindingSource7;

		private RepositoryItemTextEdit repositoryItemTextEdit3;

		private RepositoryItemTextEdit repositoryItemTextEdit4;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;

		private RepositoryItemImageComboBox repositoryItemImageComboBox2;

		private TortazoLabel lbl_im_wagi;

		private ImageComboBoxEdit cmb_im_wagi;

		private Panel panel6;

		private LabelControl labelControl5;

		private LabelControl labelControl6;

		private LabelControl labelControl7;

		private LabelControl labelControl8;

		private TortazoLabel tortazoLabel20;

		private TextEdit textEdit1;

		private TortazoLabel tortazoLabel21;

		private GridLookUpEdit gridLookUpEdit1;

		private DevExpress.XtraGrid.Views.Tile.TileView tileView1;

		private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn1;

		private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn2;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn8;

		private ButtonEdit buttonEdit1;

		private Panel panel7;

		private LabelControl labelControl9;

		private LabelControl labelControl10;

		private LabelControl labelControl11;

		private LabelControl labelControl12;

		private LabelControl labelControl13;

		private LabelControl labelControl14;

		private LabelControl labelControl15;

		private ImageComboBoxEdit imageComboBoxEdit1;

		private TortazoButton obroRel6;

		private TortazoLabel tortazoLabel22;

		private ImageComboBoxEdit imageComboBoxEdit2;

		private XtraTabPage xtraTabPage9;

		private CheckEdit checkEdit2;

		public FEdycjaTowaru()
		{
			InitializeComponent();
			// Fixed grey used as the fill colour; the value does not match the field's name.
			_fillColorRed = Color.FromArgb(64, 64, 64);
			((Form)this).DialogResult = DialogResult.Cancel;
			// Owned by this form and released in Dispose.
			_bdMaterialy = new NavBDMaterialy(true, false);
			// Quantity columns follow the configured decimal places: with MiejscPoPrzecinkuIlosc =
			// 3 the mask is "n3" and the summary format "{0:n3}", so 12.5 shows as 12.500.
			repositoryItemFormatLiczbowy1.Mask.EditMask = "n" + CCommonSettings.MiejscPoPrzecinkuIlosc.ToString();
			repositoryItemFormatLiczbowy1.Mask.UseMaskAsDisplayFormat = true;
			gridColumn3.SummaryItem.DisplayFormat = "{0:n" + CCommonSettings.MiejscPoPrzecinkuIlosc + "}";
			bandedGridColumn7.DisplayFormat.FormatString = "n" + CCommonSettings.MiejscPoPrzecinkuIlosc;
			txt_iluminimalna.PamietajCyfr = CCommonSettings.MiejscPoPrzecinkuIlosc;
			txt_iluminimalna.FormatWyswietlania = "n" + CCommonSettings.MiejscPoPrzecinkuIlosc;
			// Each enabled barcode type below sends its decoded value to UstawKodKreskowy; a type
			// whose setting is off gets no handler here.
			_barCodeResolver = new BarCodeResolver(null);
			if (CCommonSettings.BarCodeEnabledUPC)
			{
				_barCodeResolver.RegisterForCode(BarCodeType.UPC, UstawKodKreskowy, null);
			}
			if (CCommonSettings.BarCodeEnabledEAN8)
			{
				_barCodeResolver.RegisterForCode(BarCodeType.EAN8, UstawKodKreskowy, null);
			}
			if (CCommonSettings.BarCodeEnabledEAN13)
			{
				_barCodeResolver.RegisterForCode(BarCodeType.EAN13, UstawKodKreskowy, null);
			}
			if (CCommonSettings.BarCodeEnabledCode128)
			{
				_barCodeResolver.RegisterForCode(BarCodeType.Code128, UstawKodKreskowy, null);
			}
			_cbdObliczeniaMagazynowe = new CBDObliczeniaMagazynowe();
			gridView2.OptionsBehavior.AllowPixelScrolling = DefaultBoolean.True;
			// gridColumn16 is formatted first, and the next three columns copy its strings, so all
			// four quantity columns and their totals always show the same number of decimals.
			gridColumn16.DisplayFormat.FormatString = "n" + CCommonSettings.MiejscPoPrzecinkuIlosc;
			gridColumn16.SummaryItem.DisplayFormat = "{0:" + gridColumn16.DisplayFormat.FormatString + "}";
			gridColumn17.DisplayFormat.FormatString = gridColumn16.DisplayFormat.FormatString;
			gridColumn17.SummaryItem.DisplayFormat = gridColumn16.SummaryItem.DisplayFormat;
			gridColumn7.DisplayFormat.FormatString = gridColumn16.DisplayFormat.FormatString;
			gridColumn7.SummaryItem.DisplayFormat = gridColumn16.SummaryItem.DisplayFormat;
			gridColumn10.DisplayFormat.FormatString = gridColumn16.DisplayFormat.FormatString;
			gridColumn10.SummaryItem.DisplayFormat = gridColumn16.SummaryItem.DisplayFormat;
			// The created editors are also added to each grid's own RepositoryItems, where the
			// grid keeps the editors its columns use.
			gridColumn26.ColumnEdit = RepositoryHelper.CreateRodzajMaterialuRepositoryItem();
			gridControl4.RepositoryItems.Add(gridColumn26.ColumnEdit);
			gridColumn34.ColumnEdit = RepositoryHelper.CreateSupplyStatusRepositoryItem();
			gridControl5.RepositoryItems.Add(gridColumn34.ColumnEdit);
			// The loaders read lookup data; in the designer that data is not there, so they are
			// skipped.
			if (!base.DesignMode)
			{
				ZaladujGTU();
				ZaladujMagazyny();
				ZaladujJednoskiFormatyDodatkowe();
				// The contract button stays hidden unless the cache holds at least one supplier
				// that is active and not archived.
				if (DatabaseCache.Cache.Podmioty.Any((IPodmiot x) => x.Dostawca && x.PodmiotAktywny && !x.Archiwalny))
				{
					cmd_przypisz_umowe_na_dostawe.Visible = true;
				}
			}
		}

		// The pieces of this form come from builds that named one member differently: each other
		// name below stands for the member named on its right.
		private Towar Towar { get => GetTowar(); set => SetTowar(value); }
		private Towar PobierzTowar() => GetTowar();
		private Towar ckn() => GetTowar();
		private void ckn(Towar e) => SetTowar(e);
		private void UstawTowar(Towar e) => SetTowar(e);
		private void ckn(byte[] e) => SetObraz(e);
		private void ckn(string e, int o) => ShowDoc(e, o);
		private bool ckn(CMaterial e, Guid o) => HaveEditableWorker(e, o);
		private void ckn(CenaTowaru e) => CenaCenaNarzut(e);
		private void cko(CenaTowaru e) => NarzutNetto(e);
		private void ckp(CenaTowaru e) => BruttoNetto(e);
		private void ckq(CenaTowaru e) => RecalculateBrutto(e);
		private void ckr(CenaTowaru e) => ObliczCeneBrutto(e);
		private void cks(CenaTowaru e) => PrzeliczMarzes(e);
		private void ckt(CenaTowaru e) => PrzeliczNarzuty(e);
		private void clf() => PrzeliczCenyBrutto();
		private void clg() => PrzeliczCenyNetto();
		private void ckq() => LoadCharts();
		private void ckr() => jakieZamowienia();
		private void cks() => PobierzHistoriaTowarow();
		private void ckx() => ZapiszStanMagazynu();
		private void cky() => RefreshCustomFields();
		private void ckz() => WczytajTowar();
		private void WypelnijFormularz() => WczytajTowar();
		private void WypelnijArkusz() => LoadComponents();
		private void cla() => ApplyCustomFields();
		private void clb() => NotificationWhenComposedItemBadPrice();
		private void clc() => LoadComponents();
		private void cld() => FindDostawca();
		private void cle() => FindKontrahent();
		private void clh() => WpiszDaneMaterialu();
		private void PobierzDostawce(object e, WyborKontrahentaEventArgs o) => ckn(e, o);
		private void PobierzKontrahenta(object e, WyborKontrahentaEventArgs o) => cko(e, o);
		private void EraseGTUWhenChange(object e, DevExpress.XtraEditors.Controls.ChangingEventArgs o) => ckn(e, o);
		private StanTowaru Sprawdzaj(StanTowaru e) => ckn(e);
		private Color cbx => _fillColorRed;
		private byte[] ccb => _currentObraz;
		private byte[] _imageAsByteArray { get => _currentObraz; set => _currentObraz = value; }
		private bool cbz => _currentObrazChanged;
		private bool cbu;
		private bool ccg;
		private bool _modified;
		private Dictionary<int, List<StanTowaru>> cce => _stanyTowarowWgTowarow;
		private CBDObliczeniaMagazynowe cbw => _cbdObliczeniaMagazynowe;
		private CBDObliczeniaMagazynowe _obliczeniaMagazynowe => _cbdObliczeniaMagazynowe;
		private NavBDMaterialy cca => _bdMaterialy;
		private List<PozycjaHistoriiTowaru> _poHist;
		private List<PozycjaHistoriiTowaru> cby => _poHist;
		private List<StanTowaru> _stanyTowaru { get => _stanyTowarow; set => _stanyTowarow = value; }
		private readonly List<StanTowaru> _olds = new List<StanTowaru>();
		private List<StanTowaru> ccc => _olds;
		private Dictionary<string, CustomField> _pd { get => _polaDodatkoweDlaTowaru; set => _polaDodatkoweDlaTowaru = value; }

		/// <summary>
		/// Sends the new bytes to PictureChanged first and only then sets the changed flag; the
		/// file picker uses it after its size check.
		/// </summary>
		private void SetObraz(byte[] e)
		{
			PictureChanged(e);
			_currentObrazChanged = true;
		}

		/// <summary>
		/// Recomputed after a component is removed, after a material change and after a component
		/// cell edit. With components worth 12.50 and 7.25 the label shows 19.75 in the current
		/// culture's number format; with no components it shows 0.00.
		/// </summary>
		private void RecalculateProductionCost()
		{
			// The production cost is the components' summed purchase value.
			lbl_koszt_prod_t_0.Text = Material.Skladniki.Sum((CSkladnik x) => x.WartoscNetto).ToString("n2");
		}

		/// <summary>
		/// Opens a throwaway modal window with the picture zoomed to fill it; the using block
		/// disposes the window when the user closes it.
		/// </summary>
		private void PokazInneObrazy()
		{
			if (_currentObraz != null)
			{
				using (Form form = new Form())
				{
					form.Controls.Add(new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom, Image = ImageHelper.ByteArrayToImage(_currentObraz) });
					form.ShowDialog(this);
				}
			}
		}

		/// <summary>
		/// True when no item in the warehouse list carries e.ID as its value, and also when the
		/// list is empty. Equals compares boxed values, so an item only matches if its Value holds
		/// the same type as e.ID.
		/// </summary>
		private bool DoesntContainsMagazines(IMagazyn e)
		{
			return warehouseComboBox.Properties.Items.Cast<DevExpress.XtraEditors.Controls.ImageComboBoxItem>().All((DevExpress.XtraEditors.Controls.ImageComboBoxItem x) => !Equals(x.Value, e.ID));
		}

		private void WypelnijKategorieTowarow()
		{
			// The product's own category is added when the list lacks it.
			if (groupIDTxt.Properties.Items.Cast<DevExpress.XtraEditors.Controls.ImageComboBoxItem>().All(ckn))
			{
				// All returns true on an empty list, so an empty list also gets this item; image
				// index -1 shows the item without an icon.
				groupIDTxt.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Material.KategoriaTowaru, Material.KategoriaTowaruGuid, -1));
			}
		}

		private void SetEnsuringSzablonGrupPanel(Towar e)
		{
			// Shows the print template stored on the product's document.
			formatPrintCombo.EditValue = e.Dokument.SzablonID;
		}

		private void SetEnsuringFlagiGrupPanel(Towar e)
		{
			// Shows the flag stored on the product's document.
			flagaCombo.EditValue = e.Dokument.IDFlagi;
		}

		private void UstawUAktualizujFlageTyluPrzyciskow()
		{
			// The editor takes 1 for true and 0 for false rather than a bool.
			aktualizujBox.EditValue = Material.AktualizujCeneSprzedazy ? 1 : 0;
		}

		// This version has no FDocPW / FDocMM class of its own: the editors FakturyMain registers
		// for IEdycjaPW and IEdycjaMM open those documents.
		private static class FDocPW
		{
			/// <summary>
			/// Gets the editor from the dependency container, loads the document with the given id
			/// and shows it modally; the using block disposes the resolved wrapper whatever
			/// ShowDialog returns.
			/// </summary>
			public static DialogResult EditDocument(int id)
			{
				using (var form = BaseClasses.DependencyResolver.DependencyContainer.Resolve<IEdycjaPW>())
				{
					form.Instance.DocumentEdit(id);
					return form.Instance.ShowDialog();
				}
			}
		}

		private static class FDocMM
		{
			/// <summary>
			/// Same steps as FDocPW.EditDocument, but for the editor registered under IEdycjaMM.
			/// </summary>
			public static DialogResult EditDocument(int id)
			{
				using (var form = BaseClasses.DependencyResolver.DependencyContainer.Resolve<IEdycjaMM>())
				{
					form.Instance.DocumentEdit(id);
					return form.Instance.ShowDialog();
				}
			}
		}

		private Towar GetTowar()
		{
			return _towar;
		}

		private void SetTowar(Towar e)
		{
			_towar = e;
		}

		/// <summary>
		/// The materials object is released whether or not disposing is true, and setting it to
		/// null makes a second Dispose call skip it.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (_bdMaterialy != null)
			{
				_bdMaterialy.Dispose();
				_bdMaterialy = null;
			}
			// Designer components are released only on an explicit Dispose, not during
			// finalisation.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void cmd_anuluj_Click(object sender, EventArgs e)
		{
			// Cancel goes through the base form's own cancel logic.
			base.CommandCancel();
		}

		private void cmd_dostawa_Click(object sender, EventArgs e)
		{
			FindDostawca();
		}

		/// <summary>
		/// Opens the print schema editor with the default warehouse combo's value converted to an
		/// int.
		/// </summary>
		private void cmd_drukuj_Click(object sender, EventArgs e)
		{
			Wydruki.Drukarnia.EditSchema(this, DataGettingHelper.ToInt(txt_magazyn_domyslny.EditValue));
		}

		/// <summary>
		/// Nothing happens when no row is focused or the focused row is not a product history
		/// entry.
		/// </summary>
		private void cmd_edytuj_Click(object sender, EventArgs e)
		{
			PozycjaHistoriiTowaru pozycjaHistoriiTowaru = gridView2.GetFocusedRow() as PozycjaHistoriiTowaru;
			if (pozycjaHistoriiTowaru != null)
			{
				// The entry's type and document id pick which document editor ShowDoc opens.
				ShowDoc(pozycjaHistoriiTowaru.Typ, pozycjaHistoriiTowaru.IdDokumentu);
			}
		}

		private void cmd_eksportuj_Click(object sender, EventArgs e)
		{
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			try
			{
				saveFileDialog.AddExtension = true;
				saveFileDialog.DefaultExt = ".xlsx";
				saveFileDialog.Filter = "Pliki excela 2007 (*.xlsx)|*.xlsx";
				saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
				saveFileDialog.FileName = string.Empty;
				if (saveFileDialog.ShowDialog() == DialogResult.OK)
				{
					using (MemoryStream stream = new MemoryStream())
					{
						// The user's current layout is saved to memory before the export changes
						// it.
						gridView2.SaveLayoutToStream(stream);
						// Rewinds the stream so RestoreLayoutFromStream later reads the saved
						// layout from its start.
						stream.Seek(0L, SeekOrigin.Begin);
						// Auto width is turned off and columns are best-fitted only for the
						// exported file; the restore after the export puts the user's widths back.
						gridView2.OptionsPrint.AutoWidth = false;
						gridView2.BestFitColumns();
						XlsxExportOptions val = new XlsxExportOptions();
						val.ShowGridLines = false;
						// Cells are exported as their values, not as their formatted display text.
						val.TextExportMode = TextExportMode.Value;
						gridView2.ExportToXlsx(saveFileDialog.FileName, val);
						gridView2.RestoreLayoutFromStream(stream);
					}
				}
			}
			finally
			{
				saveFileDialog.Dispose();
			}
		}

		private void cmd_wyczysc_obraz_Click(object sender, EventArgs e)
		{
			// Clears the control, the cached bytes and the picture on the product's document, then
			// flags the picture as changed just as SetObraz does.
			img_Obrazek.Image = null;
			_currentObraz = null;
			GetTowar().Dokument.Obraz = null;
			_currentObrazChanged = true;
		}

		private void cmd_inne_obrazy_Click(object sender, EventArgs e)
		{
			PokazInneObrazy();
		}

		private void cmd_wybierz_obraz_Click(object sender, EventArgs e)
		{
			if (openFileDialog.ShowDialog(this) == DialogResult.OK)
			{
				FileInfo fileInfo = new FileInfo(openFileDialog.FileName);
				// 1048576 bytes is 1 MB; a file of exactly that size is accepted, and a larger one
				// only shows a warning and leaves the current picture as it is.
				if (fileInfo.Length > 1048576L)
				{
					DH.ShowWarning("Wybrany plik obrazu jest za duży (maksymalnie 1 MB).");
					return;
				}
				SetObraz(File.ReadAllBytes(openFileDialog.FileName));
			}
		}

		private void cmd_przypisz_umowe_na_dostawe_Click(object sender, EventArgs e)
		{
			// Opens the same supplier search as the delivery button.
			FindDostawca();
		}

		private void cmd_dodaj_pozycje_kompozycji_Click(object sender, EventArgs e)
		{
			FWyborMaterialu fWyborMaterialu = new FWyborMaterialu();
			try
			{
				// The picker's selection event is handled here; the subscription ends with the
				// picker, which is disposed in the finally block.
				fWyborMaterialu.WyborMaterialu += ckn;
				fWyborMaterialu.ShowDialog();
			}
			finally
			{
				fWyborMaterialu.Dispose();
			}
		}

		private void cmd_usun_pozycje_kompozycji_Click(object sender, EventArgs e)
		{
			CSkladnik cSkladnik = bandedGridView2.GetFocusedRow() as CSkladnik;
			if (cSkladnik != null)
			{
				// After removing the component the grid is refreshed before the cost is
				// recomputed, so the label matches the remaining rows.
				Material.Skladniki.Remove(cSkladnik);
				bandedGridView2.RefreshData();
				this.RecalculateProductionCost();
			}
		}

		private void cmd_szczegoly_dostawy_Click(object sender, EventArgs e)
		{
			PozycjaHistoriiZamowienia pozycjaHistoriiZamowienia = gridView3.GetFocusedRow() as PozycjaHistoriiZamowienia;
			if (pozycjaHistoriiZamowienia != null)
			{
				// Opens the focused order-history entry; nothing happens without one.
				EdytujZamowienie(pozycjaHistoriiZamowienia);
			}
		}

		private void cmd_ok_Click(object sender, EventArgs e)
		{
			// Saving goes through the base form's own save logic.
			base.CommandSave();
		}

		/// <summary>
		/// This handler and de_start_produkcji_EditValueChanged keep each other in step. Checking
		/// the box clears the date; the null date then sets Checked to true, which it already is,
		/// so the calls stop there. Picking a date unchecks the box, and this handler does nothing
		/// when unchecked.
		/// </summary>
		private void ck_start_produkcji_CheckedChanged(object sender, EventArgs e)
		{
			if (ck_start_produkcji.Checked)
			{
				de_start_produkcji.EditValue = null;
			}
		}

		private void OnMaterialModified(object sender, ValueChangedEventArgs o)
		{
			this.RecalculateProductionCost();
		}

		private void OnSkladnikModified(object sender, CellValueChangedEventArgs o)
		{
			// Totals are updated before the cost is recomputed, so the band footer and the cost
			// label agree.
			bandedGridView2.UpdateTotalSummary();
			this.RecalculateProductionCost();
		}

		/// <summary>
		/// Supplies the unbound component columns, and only when the grid asks for a value, not
		/// when it writes one back.
		/// </summary>
		private void OngridView1CustomColumnDataGet(object sender, CustomColumnDataEventArgs o)
		{
			if (!o.IsGetData)
			{
				return;
			}
			if (o.Column.FieldName == "StanKomponent")
			{
				if (o.Row is CSkladnik cSkladnik && cSkladnik.Material != null)
				{
					List<StanTowaru> list = DajStanTowaru(cSkladnik.Material.Id);
					// For example, stock entries of 3 and 2 against a required amount of 4 give 5
					// >= 4, so the column shows true; a row without a material shows false.
					o.Value = list.Sum((StanTowaru x) => x.Stan) >= cSkladnik.Ilosc;
				}
				else
				{
					o.Value = false;
				}
			}
			else
			{
				// Any other column, or a row without a material, leaves the value unset.
				if (!(o.Column.FieldName == "ZablokowaneKomponent") || !(o.Row is CSkladnik cSkladnik2) || cSkladnik2.Material == null)
				{
					return;
				}
				List<StanTowaru> list = DajStanTowaru(cSkladnik2.Material.Id);
				// Shows the total already assigned across all stock entries of the component's
				// material.
				o.Value = list.Sum((StanTowaru x) => x.IlePrzypisano);
			}
		}

		private void gridView3_DoubleClick(object sender, EventArgs e)
		{
			DevExpress.XtraGrid.Views.Grid.GridView val = sender as DevExpress.XtraGrid.Views.Grid.GridView;
			if (val != null)
			{
				// The mouse position is in screen coordinates and has to be converted to the
				// grid's own coordinates before the hit test.
				Point pt = val.GridControl.PointToClient(Control.MousePosition);
				GridHitInfo val2 = val.CalcHitInfo(pt);
				// Double-clicks on headers, group rows' empty space or outside rows are ignored;
				// only a row or a cell opens the order.
				if (val2.InRow || val2.InRowCell)
				{
					PozycjaHistoriiZamowienia pozycjaHistoriiZamowienia = val.GetRow(val2.RowHandle) as PozycjaHistoriiZamowienia;
					if (pozycjaHistoriiZamowienia != null)
					{
						EdytujZamowienie(pozycjaHistoriiZamowienia);
					}
				}
			}
		}

		private void de_start_produkcji_EditValueChanged(object sender, EventArgs e)
		{
			// The box is checked exactly when no date is set.
			ck_start_produkcji.Checked = de_start_produkcji.EditValue == null;
		}

		private void cmd_oblicz_stan_Click(object sender, EventArgs e)
		{
			FProdukcjaKompozycja fProdukcjaKompozycja = new FProdukcjaKompozycja();
			try
			{
				fProdukcjaKompozycja.Towar = Material;
				// Components are reloaded and the stock dictionary emptied only when the dialog
				// returns OK; the dialog is disposed either way.
				if (fProdukcjaKompozycja.ShowDialog(this) == DialogResult.OK)
				{
					LoadComponents();
					_stanyTowarowWgTowarow.Clear();
				}
			}
			finally
			{
				fProdukcjaKompozycja.Dispose();
			}
		}

		private void cmd_opisz_dekompozycje_Click(object sender, EventArgs e)
		{
			FProdukcjaDekompozycja fProdukcjaDekompozycja = new FProdukcjaDekompozycja();
			try
			{
				fProdukcjaDekompozycja.Towar = Material;
				// Same reload rule as composition: only an OK result reloads components and
				// empties the stock dictionary.
				if (fProdukcjaDekompozycja.ShowDialog(this) == DialogResult.OK)
				{
					LoadComponents();
					_stanyTowarowWgTowarow.Clear();
				}
			}
			finally
			{
				fProdukcjaDekompozycja.Dispose();
			}
		}

		private void cmd_szczegoly_Click(object sender, EventArgs e)
		{
			if (bandedGridView2.GetFocusedRow() is CSkladnik cSkladnik && cSkladnik.Material != null)
			{
				// Opens a second instance of this form for the component's material. Its result is
				// ignored: the stock dictionary is emptied and the grid refreshed after any close,
				// since the nested edit may have changed that material.
				FEdycjaTowaru fEdycjaTowaru = new FEdycjaTowaru();
				try
				{
					fEdycjaTowaru.EdytujTowar(cSkladnik.Material.Id, true);
					fEdycjaTowaru.ShowDialog();
					_stanyTowarowWgTowarow.Clear();
					bandedGridView2.RefreshData();
				}
				finally
				{
					fEdycjaTowaru.Dispose();
				}
			}
		}

		private void FEdycjaTowaru_Closing(object sender, CancelEventArgs e)
		{
			// Saves the window position under "WytwTow" and the layouts of the component grid and
			// the history grid.
			RegistryHelper.FormPositionSave(this, "WytwTow");
			GridLayoutHelper.StoreLayout(bandedGridView2, null);
			GridLayoutHelper.StoreLayout(gridView2, null);
		}

		private void FEdycjaTowaru_KeyDown(object sender, KeyEventArgs e)
		{
			// Every key press reaches the resolver, which needs the form to receive key events
			// before its child controls.
			_barCodeResolver.ProcessKey(e);
		}
	}
}
