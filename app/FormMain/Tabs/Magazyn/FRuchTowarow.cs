/*
 * Shows, for one chosen warehouse and date range, each material's opening stock, receipts, issues
 * and closing stock, with that material's warehouse operations as detail rows. The constructor
 * fills the warehouse list and registers barcode types, then sets daneNiewalidowane so later
 * editor changes take effect. Each change of warehouse or either date goes through LadDane to
 * DoLadujDane, which builds the rows on a worker task and binds them through Invoke;
 * numerLadowania makes sure only the most recently started load reaches the grid. Key presses feed
 * the barcode resolver, which focuses the matching row, and the grid can be exported to an XLSX
 * file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using CommonClasses.BarCode;
using CommonClasses.Enums;
using CommonControls;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.Helpers;
using DatabaseLibraries.Model;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;

namespace FormMain.Tabs.Magazyn
{

	/// <summary>
	/// Okno "Ruch towarów"
	/// </summary>
	public class FRuchTowarow : FBaseForm
	{
	#region daneprywatne

		/// <summary>
		/// Gets every form key press from FRuchTowarow_KeyDown and calls FiltrujPoBarkodzie for
		/// each registered code type.
		/// </summary>
		private BarCodeResolver obslugaBarkodow;

		/// <summary>
		/// The "Zamknij" button, wired to ButtonZamknijClick.
		/// </summary>
		private TortazoButton obroRel1;

		/// <summary>
		/// Gate read by LadDane: false until the end of the constructor, then true for the life of
		/// the form.
		/// </summary>
		private bool daneNiewalidowane;

		/// <summary>
		/// Backing store for IdMaterialu.
		/// </summary>
		private int idMaterialuWyborczy;

		/// <summary>
		/// Incremented on the UI thread for each load and compared again on the UI thread inside
		/// Invoke, so both reads and writes stay on one thread.
		/// </summary>
		private int numerLadowania;

		#endregion

    #region designer

		private DevExpress.XtraEditors.GroupControl gcRuchTowaru;
		private DevExpress.XtraGrid.GridControl gridControlRuch;
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private TortazoButton obroRelZapiszNaDysk;
		private DevExpress.XtraEditors.GroupControl gcOdDo;
		private DateEdit dateEditOd;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private TortazoHeader naglowek;
		/// <summary>
		/// Typed as RuchTowaru in the designer; DoLadujDane replaces its DataSource with a
		/// List&lt;RuchTowaru&gt;.
		/// </summary>
		private BindingSource ruchTowarowBindingSource;
		private LabelControl labelControl4;
		private ImageComboBoxEdit ddMagazyn;
		private LabelControl labelControl2;
		private DateEdit dateEditDo;
		/// <summary>
		/// Main view; its CustomDrawCell colours receipts and issues, and FiltrujPoBarkodzie
		/// searches it.
		/// </summary>
		private BandedGridView bandedGridViewRuch;
		private GridBand gridBand4;
		private BandedGridColumn colNazwaTowaru;
		private BandedGridColumn colIndeks;
		private BandedGridColumn colJM;
		/// <summary>
		/// Bound to KodEAN; the column FiltrujPoBarkodzie searches and focuses.
		/// </summary>
		private BandedGridColumn colKodEAN;
		private GridBand gridBand6;
		/// <summary>
		/// Bound to Przychod and captioned "Przychód", whatever its name suggests; the green
		/// colouring applies here.
		/// </summary>
		private BandedGridColumn colStanNaPoczatku;
		/// <summary>
		/// Bound to Rozchod and captioned "Rozchód"; the red colouring applies here.
		/// </summary>
		private BandedGridColumn colPrzychod;
		/// <summary>
		/// Has an empty FieldName and caption, so it shows no bound value.
		/// </summary>
		private BandedGridColumn colRozchod;
		private GridBand gridBand7;
		/// <summary>
		/// Bound to WartoscNetto, and its format is reset from settings in the constructor.
		/// </summary>
		private BandedGridColumn colStanNaKoniec;
		private BandedGridColumn colZmiana;
		private BandedGridColumn bandedGridColumn1;
		private GridBand gridBand5;
		private BandedGridColumn colStanPoczatkuW;
		/// <summary>
		/// Bound to StanB with a footer sum; its "n3" format is not changed by the constructor.
		/// </summary>
		private BandedGridColumn colStanKoncaW;
		/// <summary>
		/// Detail view shown under each row through the "Operacje" relation, which DoLadujDane
		/// fills with that material's operations.
		/// </summary>
		private GridView gridViewOperacje;
		private GridColumn colDataOperacji;
		private GridColumn colNazwaHistoria;
		private GridColumn colOperacjaRuchu;
		private GridColumn colIloscHistoria;
		private GridColumn colWartoscNettoHistoria;
		private GridColumn colNrDokumentuRuch;
		private GridColumn colUzytkownikRuch;
		private GridColumn gridColumn1;

		#endregion

    #region konstruktory

		public FRuchTowarow()
		{
			// Must run first, because every following line uses controls it creates.
			InitializeComponent();

      // Turns on pixel scrolling, overriding the False set in InitializeComponent.
      var l_ViewRuchTowarow = bandedGridViewRuch;

			l_ViewRuchTowarow.OptionsBehavior.AllowPixelScrolling = DefaultBoolean.True;

			// The configured number of decimal places replaces the designer's "n3". A setting of 2
			// gives "n2", for example 1,234.50.
			colStanPoczatkuW.DisplayFormat.FormatString = string.Format("n{0}", CCommonSettings.MiejscPoPrzecinkuIlosc);
			colStanNaKoniec.DisplayFormat.FormatString = string.Format("n{0}", CCommonSettings.MiejscPoPrzecinkuIlosc);
			colStanNaPoczatku.DisplayFormat.FormatString = string.Format("n{0}", CCommonSettings.MiejscPoPrzecinkuIlosc);
			colPrzychod.DisplayFormat.FormatString = string.Format("n{0}", CCommonSettings.MiejscPoPrzecinkuIlosc);

			// Every enabled code type goes to FiltrujPoBarkodzie. KeyPreview makes the form's
			// KeyDown see keys before the child controls do.
			obslugaBarkodow = new BarCodeResolver(null);

			// One registration per enabled setting; with all four off, scanning never reaches
			// FiltrujPoBarkodzie.
			if (CCommonSettings.BarCodeEnabledUPC)
				obslugaBarkodow.RegisterForCode(BarCodeType.UPC_A, FiltrujPoBarkodzie, null);
			if (CCommonSettings.BarCodeEnabledEAN8)
				obslugaBarkodow.RegisterForCode(BarCodeType.EAN_8, FiltrujPoBarkodzie, null);
			if (CCommonSettings.BarCodeEnabledEAN13)
				obslugaBarkodow.RegisterForCode(BarCodeType.EAN_13, FiltrujPoBarkodzie, null);
			if (CCommonSettings.BarCodeEnabledCode128)
				obslugaBarkodow.RegisterForCode(BarCodeType.CODE_128, FiltrujPoBarkodzie, null);

			WypelnijMagazyny();

			// Set only after WypelnijMagazyny, so the EditValueChanged events raised during
			// InitializeComponent and by the default warehouse selection do not start a load.
			daneNiewalidowane = true;
		}

    #endregion

    #region wlasciwosci

		/// <summary>
		/// A plain wrapper over idMaterialuWyborczy; setting it does not start a load.
		/// </summary>
		protected int IdMaterialu
		{
			get { return idMaterialuWyborczy; }
			set
			{
				idMaterialuWyborczy = value;
			}
		}

    #endregion

    #region metody

		/// <summary>
		/// Zwalnia do systemu zasoby używane przez komponenty.
		/// </summary>
		/// <param name="disposing">Wartość true, jeśli zarządzane zasoby powinny zostać zwolnione; false — w przeciwnym razie.</param>
		protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			//wpisz dane domyslne
			dateEditOd.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
			// Both assignments raise EditValueChanged after the gate is open, so opening the form
			// starts two loads. The first reads a null dataDo and falls back to today. Only the
			// second load, number 2, binds its rows.
			dateEditDo.DateTime = DateTime.Today;
		} // OnLoad

	    /// <summary>
	    /// Filtr wyniku na kontrolce DevExpress gridView wyświetlanym po wybraniu barkodu
	    /// albo klawiszy
	    /// </summary>
	    /// <param name="IndexWiersza">Odczytany kod kreskowy</param>
	    private void FiltrujPoBarkodzie(string IndexWiersza)
		{ 
			//tym na co ma reagowac
			var columnGridView = colKodEAN;

			// The search starts at row 0. int.MinValue means no match, and the current focus is
			// left as it is.
			var locateResult = bandedGridViewRuch.LocateByValue(0, columnGridView, IndexWiersza);

			// When nothing matches, the following steps still run on whatever row was already
			// focused, and the beep sounds either way.
			if (locateResult != int.MinValue)
			{
				bandedGridViewRuch.FocusedRowHandle = locateResult;
			}

			//odswierz bandedGridViewRuch
			bandedGridViewRuch.MakeRowVisible(bandedGridViewRuch.FocusedRowHandle);
			//ustaw focus na znaleziona kolumne
			bandedGridViewRuch.FocusedColumn = columnGridView;
			//odpal proces uwypuklenia znalezionej kolumny 
			bandedGridViewRuch.StartIncrementalSearch(IndexWiersza);
			//odpal beep'a przy pomocy systemSounds.Beep.Play()
			System.Media.SystemSounds.Beep.Play();
		}

    #endregion

    #region zdarzenia

		/// <summary>
		/// zdarzenie wywoływane po kliknięciu przycisku "Zamknij"
		/// </summary>
		private void ButtonZamknijClick(object sender, EventArgs e)
		{
			Close();
		}

		private void obroRelZapiszNaDysk_Click(object sender, EventArgs e)
		{
			using (SaveFileDialog dialog = new SaveFileDialog())
			{
				try
				{

					// Appended when the user types a file name without an extension.
					dialog.DefaultExt = "xlsx";
					dialog.Filter = "Microsoft Excel XLSX (*.xlsx)|*.xlsx";


					// A cancelled dialog writes nothing and asks nothing.
					if (dialog.ShowDialog() == DialogResult.OK)
					{
						bandedGridViewRuch.ExportToXlsx(dialog.FileName);
						//Oferuj otworzenie pliku
						if (DH.ShowQuestion("Czy chcesz otworzyć zapisany plik?") == DialogResult.Yes)
						{
							// Opens the file with the application the shell associates with .xlsx.
							System.Diagnostics.Process.Start(dialog.FileName);
						}
					}
				}
				finally
				{
					dialog.Dispose();
				}
			}
		} //obroRelZapiszNaDysk_Click

		private void dateEditOd_EditValueChanged(object sender, EventArgs e)
		{
			LadDane();
		}

		private void dateEditDo_EditValueChanged(object sender, EventArgs e)
		{
			LadDane();
		}

		private void FRuchTowarow_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview routes every key here, including keys typed into the date and warehouse
			// editors.
			obslugaBarkodow.ProcessKey(e); 
		}

	    /// <summary>
	    /// Formatowanie kolorów przychodu i rozchodu na kontrolce DevExpress gridView
	    /// </summary>
	    private void gridViewInwentaryzacja_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
		{
			//przychod
			if (e.Column.FieldName == "Przychod")
			{
				// The cell value is rounded to 6 places, and an empty value counts as 0. Only
				// strictly positive amounts are coloured.
				if (DataGettingHelper.ToDecimalRounded(e.CellValue, 0.0M, 6) > 0)
				{
					e.Appearance.ForeColor = Color.ForestGreen;
					e.Appearance.Options.UseForeColor = true;
				}
			}
			//rozchód
			else if (e.Column.FieldName == "Rozchod")
			{
				// Same threshold as receipts. For example, 0.0000004 rounds to 0 at 6 places and
				// stays uncoloured, while 0.5 turns red.
				if (DataGettingHelper.ToDecimalRounded(e.CellValue, 0.0M, 6) > 0)
				{
					e.Appearance.ForeColor = Color.Red;
					e.Appearance.Options.UseForeColor = true;
				} // if
			} // if
		} // gridViewInwentaryzacja_CustomDrawCell

		/// <summary>
		/// All three selection editors share LadDane, so any of them reloads the whole grid.
		/// </summary>
		private void ddMagazyn_EditValueChanged(object sender, EventArgs e)
		{
			LadDane();
		}

    #endregion

    #region wirtualne

    /// <summary>
    /// Reads the current editor values on the UI thread before handing plain values to the worker
    /// task.
    /// </summary>
    private void LadDane()
    {
      // Value changes that arrive before the end of the constructor are ignored here.
      if (!daneNiewalidowane)
        return;
      
      // A missing or non-numeric selection becomes warehouse 0.
      var IDMagazynu = DataGettingHelper.ToInt(ddMagazyn.EditValue, 0);
      // A cleared date falls back to the same defaults that OnLoad sets.
      var dataOd = ((dateEditOd.EditValue == null) ? new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1) : dateEditOd.DateTime);
      var dataDo = ((dateEditDo.EditValue == null) ? DateTime.Today : dateEditDo.DateTime);

      // Returns at once; the grid changes later, when the task binds its result.
      DoLadujDane(IDMagazynu, dataOd, dataDo);

    } // LadDane

    private void DoLadujDane(int idMagazynu, DateTime dataOd, DateTime dataDo)
    {
	    // Every warehouse or date change starts a separate task with no cancellation; only the
	    // task started last sets the grid data.
	    var numer = ++numerLadowania;
	    // An exception thrown inside this task stays in the task, and the grid keeps its previous
	    // rows.
	    Task.Factory.StartNew(() =>
	    {

		    // Built only inside this task and published once, whole, through the binding source.
		    var dane = new List<RuchTowaru>();
		    
		    var lObliczeniaMagazynowe = new CBDObliczeniaMagazynowe();

		    // Opening stock is read as of the day before dataOd, so movements dated on dataOd
		    // itself land in receipts and issues rather than in the opening quantity.
		    var stanMagazynuNaStart = RemanentMagazynu.DajStanMagazynu(idMagazynu, dataOd.AddDays(-1));
		    // Takes the operations between dataOd and dataDo; these feed receipts, issues and the
		    // detail rows.
		    var listaHistoriiTowarow = lObliczeniaMagazynowe.DajHistorieTowarow(idMagazynu, dataOd, dataDo);

		    // Every material gets a row, ordered by Id, even with no stock and no operations; Sum
		    // over an empty list gives 0.
		    foreach (var materialy in new MaterialsDictionaryProvider(true, false).DajMaterialy().OrderBy(p => p.Id))
		    {
			    var ruchTowaru = new RuchTowaru();
			    
			    // A material can have several opening stock entries; their quantities and values
			    // are summed.
			    var materialyWMagazynieNaPoczatku = stanMagazynuNaStart.Where(p => p.ID == materialy.Id).ToList();
			    var operacjeMagazynowe = listaHistoriiTowarow.Where(p => p.IdMaterialu == materialy.Id).ToList();
			    
			    // With no opening entries, all three sums are 0.
			    var stanPoczatek = materialyWMagazynieNaPoczatku.Sum(p => p.Ilosc);
			    var wartoscNetto = materialyWMagazynieNaPoczatku.Sum(p => p.WartoscNetto);
			    var wartoscBrutto = materialyWMagazynieNaPoczatku.Sum(p => p.WartoscBrutto);
			    var przychod = operacjeMagazynowe.Where(p => p.Operacja == OperacjaMagazynowa.PrzyjecieZew).Sum(p => p.Ilosc);
			    var rozchod = operacjeMagazynowe.Where(p => p.Operacja == OperacjaMagazynowa.WydanieZew).Sum(p => p.Ilosc);
			    // Only external receipts and external issues move the closing quantity; any other
			    // operation kind appears in Operacje but is not counted here. Example: opening 10,
			    // receipts 5, issues 3 gives closing 12.
			    var stanKoniec = (stanPoczatek + przychod) - rozchod;
			    
			    ruchTowaru.Towar = materialy;
			    ruchTowaru.ID = materialy.Id;
			    ruchTowaru.Nazwa = materialy.Nazwa;
			    ruchTowaru.Jednostka = materialy.Jednostka;
			    ruchTowaru.KodEAN = materialy.KodEAN;
			    ruchTowaru.StanA = stanPoczatek;
			    ruchTowaru.StanB = stanKoniec;
			    ruchTowaru.WartoscANetto = wartoscNetto;
			    ruchTowaru.WartoscABrutto = wartoscBrutto;
			    // Closing values are always 0 here; only opening values come from stock data.
			    ruchTowaru.WartoscBNetto = 0M;
			    ruchTowaru.WartoscBBrutto = 0M;
			    ruchTowaru.Przychod = przychod;
			    ruchTowaru.Rozchod = rozchod;
			    // Includes every operation kind for the material, not only the two counted above.
			    ruchTowaru.Operacje.AddRange(operacjeMagazynowe);
			
			    dane.Add(ruchTowaru);
		    } 

		    // The task runs off the UI thread, so the binding source is assigned through Invoke,
		    // which waits until the assignment is done.
		    gcRuchTowaru.Invoke((Action) (() =>
		    {
			    // Example: three quick changes start loads 1, 2 and 3. If load 2 finishes after
			    // load 3, the check 2 == 3 fails and its rows are dropped.
			    if (numer == numerLadowania)
				    ruchTowarowBindingSource.DataSource = dane;
		    }));
		    
	    });
	    
    } // doLadujdane

    private void WypelnijMagazyny()
    {
    
      // Both the list and the default selection below are taken from this cached collection.
      var magazyny = DatabaseCache.Cache.Magazyny;

      // Removes the item added in the designer before the real list is built.
      ddMagazyn.Properties.Items.Clear();

      // Only active warehouses that the user profile grants access to are listed, matched by the
      // upper-case Guid string.
      foreach (var magazyn in magazyny.Where(m => m.Aktywny).OrderBy(p => p.Nazwa))
      {
        if (CCommonSettings.CurrentUserProfile.HasAccessTo(magazyn.Guid.ToString().ToUpper()))
        {
        
          // The item value is the warehouse ID, so setting EditValue to an ID selects the matching
          // item.
          ddMagazyn.Properties.Items.Add(new ImageComboBoxItem(magazyn.Nazwa, magazyn.ID));
        
        } // if

      } // foreach

      // SingleOrDefault throws when more than one warehouse is marked default. Only warehouses the
      // user profile grants access to are selected; with none, no warehouse is selected.
      var magazyndefault = magazyny.SingleOrDefault(p => p.Domyslny);
      if (magazyndefault != null && !CCommonSettings.CurrentUserProfile.HasAccessTo(magazyndefault.Guid.ToString().ToUpper()))
        magazyndefault = null;
      // Without an accessible default, the choice is the first active, accessible warehouse by
      // name. FirstOrDefault over object yields null when there is none, and LadDane then reads
      // warehouse 0.
      ddMagazyn.EditValue = magazyndefault == null ? magazyny.Where(p => p.Aktywny && CCommonSettings.CurrentUserProfile.HasAccessTo(p.Guid.ToString().ToUpper())).OrderBy(o => o.Nazwa).Select(p => (object)p.ID).FirstOrDefault() : (object)magazyndefault.ID;

    } // WypelnijMagazyny
    
    #endregion

    /// <summary>
    /// Owns the binding source and bar manager created with it in InitializeComponent; Dispose
    /// releases them.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
      this.components = new System.ComponentModel.Container();
      DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRuchTowarow));
      this.gridViewOperacje = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colDataOperacji = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colNrDokumentuRuch = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colOperacjaRuchu = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colIloscHistoria = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colWartoscNettoHistoria = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colNazwaHistoria = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colUzytkownikRuch = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridControlRuch = new DevExpress.XtraGrid.GridControl();
      this.ruchTowarowBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.bandedGridViewRuch = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
      this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
      this.colNazwaTowaru = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.colIndeks = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.colJM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.colKodEAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
      this.colStanPoczatkuW = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.colStanKoncaW = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
      this.colStanNaPoczatku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.colPrzychod = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.colRozchod = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
      this.colStanNaKoniec = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.colZmiana = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.bandedGridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
      this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
      this.obroRel1 = new CommonControls.TortazoButton();
      this.gcRuchTowaru = new DevExpress.XtraEditors.GroupControl();
      this.obroRelZapiszNaDysk = new CommonControls.TortazoButton();
      this.naglowek = new CommonControls.TortazoHeader();
      this.dateEditOd = new DevExpress.XtraEditors.DateEdit();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.gcOdDo = new DevExpress.XtraEditors.GroupControl();
      this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
      this.dateEditDo = new DevExpress.XtraEditors.DateEdit();
      this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
      this.ddMagazyn = new DevExpress.XtraEditors.ImageComboBoxEdit();
      ((System.ComponentModel.ISupportInitialize)(this.gridViewOperacje)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridControlRuch)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ruchTowarowBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bandedGridViewRuch)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gcRuchTowaru)).BeginInit();
      this.gcRuchTowaru.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dateEditOd.Properties.CalendarTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateEditOd.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gcOdDo)).BeginInit();
      this.gcOdDo.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dateEditDo.Properties.CalendarTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateEditDo.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddMagazyn.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // gridViewOperacje
      // 
      this.gridViewOperacje.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDataOperacji,
            this.colNrDokumentuRuch,
            this.colOperacjaRuchu,
            this.colIloscHistoria,
            this.colWartoscNettoHistoria,
            this.colNazwaHistoria,
            this.colUzytkownikRuch,
            this.gridColumn1});
      this.gridViewOperacje.GridControl = this.gridControlRuch;
      this.gridViewOperacje.Name = "gridViewOperacje";
      // 
      // colDataOperacji
      // 
      this.colDataOperacji.FieldName = "DataUtworzenia";
      this.colDataOperacji.Name = "colDataOperacji";
      this.colDataOperacji.Visible = true;
      this.colDataOperacji.VisibleIndex = 6;
      // 
      // colNrDokumentuRuch
      // 
      this.colNrDokumentuRuch.FieldName = "NumerDokumentu";
      this.colNrDokumentuRuch.Name = "colNrDokumentuRuch";
      this.colNrDokumentuRuch.Visible = true;
      this.colNrDokumentuRuch.VisibleIndex = 4;
      // 
      // colOperacjaRuchu
      // 
      this.colOperacjaRuchu.FieldName = "Operacja";
      this.colOperacjaRuchu.Name = "colOperacjaRuchu";
      this.colOperacjaRuchu.Visible = true;
      this.colOperacjaRuchu.VisibleIndex = 0;
      // 
      // colIloscHistoria
      // 
      this.colIloscHistoria.FieldName = "Ilosc";
      this.colIloscHistoria.Name = "colIloscHistoria";
      this.colIloscHistoria.Visible = true;
      this.colIloscHistoria.VisibleIndex = 1;
      // 
      // colWartoscNettoHistoria
      // 
      this.colWartoscNettoHistoria.FieldName = "WartoscNetto";
      this.colWartoscNettoHistoria.Name = "colWartoscNettoHistoria";
      this.colWartoscNettoHistoria.Visible = true;
      this.colWartoscNettoHistoria.VisibleIndex = 2;
      // 
      // colNazwaHistoria
      // 
      this.colNazwaHistoria.FieldName = "NazwaMaterialu";
      this.colNazwaHistoria.Name = "colNazwaHistoria";
      this.colNazwaHistoria.Visible = true;
      this.colNazwaHistoria.VisibleIndex = 3;
      // 
      // colUzytkownikRuch
      // 
      this.colUzytkownikRuch.FieldName = "NazwaOsoby";
      this.colUzytkownikRuch.Name = "colUzytkownikRuch";
      this.colUzytkownikRuch.Visible = true;
      this.colUzytkownikRuch.VisibleIndex = 5;
      // 
      // gridColumn1
      // 
      this.gridColumn1.FieldName = "";
      this.gridColumn1.Name = "gridColumn1";
      this.gridColumn1.Visible = true;
      this.gridColumn1.VisibleIndex = 7;
      // 
      // gridControlRuch
      // 
      this.gridControlRuch.DataSource = this.ruchTowarowBindingSource;
      this.gridControlRuch.Dock = System.Windows.Forms.DockStyle.Fill;
      gridLevelNode1.LevelTemplate = this.gridViewOperacje;
      gridLevelNode1.RelationName = "Operacje";
      this.gridControlRuch.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
      this.gridControlRuch.Location = new System.Drawing.Point(2, 20);
      this.gridControlRuch.MainView = this.bandedGridViewRuch;
      this.gridControlRuch.MenuManager = this.barManager1;
      this.gridControlRuch.Name = "gridControlRuch";
      this.gridControlRuch.Size = new System.Drawing.Size(1156, 389);
      this.gridControlRuch.TabIndex = 0;
      this.gridControlRuch.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridViewRuch,
            this.gridViewOperacje});
      // 
      // ruchTowarowBindingSource
      // 
      this.ruchTowarowBindingSource.DataSource = typeof(RuchTowaru);
      // 
      // bandedGridViewRuch
      // 
      this.bandedGridViewRuch.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand4,
            this.gridBand5,
            this.gridBand6,
            this.gridBand7});
      this.bandedGridViewRuch.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colNazwaTowaru,
            this.colIndeks,
            this.colJM,
            this.colKodEAN,
            this.colStanPoczatkuW,
            this.colStanNaKoniec,
            this.colStanKoncaW,
            this.colRozchod,
            this.colZmiana,
            this.bandedGridColumn1,
            this.colStanNaPoczatku,
            this.colPrzychod});
      this.bandedGridViewRuch.GridControl = this.gridControlRuch;
      this.bandedGridViewRuch.Name = "bandedGridViewRuch";
      this.bandedGridViewRuch.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.False;
      this.bandedGridViewRuch.OptionsBehavior.Editable = false;
      this.bandedGridViewRuch.OptionsBehavior.ReadOnly = true;
      this.bandedGridViewRuch.OptionsMenu.EnableFooterMenu = false;
      this.bandedGridViewRuch.OptionsView.ShowFooter = true;
      this.bandedGridViewRuch.OptionsView.ShowGroupPanel = false;
      this.bandedGridViewRuch.RowHeight = 25;
      this.bandedGridViewRuch.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewInwentaryzacja_CustomDrawCell);
      // 
      // gridBand4
      // 
      this.gridBand4.Caption = "Towar";
      this.gridBand4.Columns.Add(this.colNazwaTowaru);
      this.gridBand4.Columns.Add(this.colIndeks);
      this.gridBand4.Columns.Add(this.colJM);
      this.gridBand4.Columns.Add(this.colKodEAN);
      this.gridBand4.Name = "gridBand4";
      this.gridBand4.VisibleIndex = 0;
      this.gridBand4.Width = 441;
      // 
      // colNazwaTowaru
      // 
      this.colNazwaTowaru.AppearanceCell.Options.UseTextOptions = true;
      this.colNazwaTowaru.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.colNazwaTowaru.Caption = "Nazwa";
      this.colNazwaTowaru.DisplayFormat.FormatString = "[#image]{0}";
      this.colNazwaTowaru.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colNazwaTowaru.FieldName = "Nazwa";
      this.colNazwaTowaru.MinWidth = 70;
      this.colNazwaTowaru.Name = "colNazwaTowaru";
      this.colNazwaTowaru.Visible = true;
      this.colNazwaTowaru.Width = 90;
      // 
      // colIndeks
      // 
      this.colIndeks.Caption = "Kod towaru";
      this.colIndeks.FieldName = "Kod";
      this.colIndeks.Name = "colIndeks";
      this.colIndeks.Visible = true;
      this.colIndeks.Width = 173;
      // 
      // colJM
      // 
      this.colJM.Caption = "Jednostka";
      this.colJM.FieldName = "Jednostka";
      this.colJM.MinWidth = 60;
      this.colJM.Name = "colJM";
      this.colJM.Visible = true;
      this.colJM.Width = 60;
      // 
      // colKodEAN
      // 
      this.colKodEAN.Caption = "Kod kreskowy";
      this.colKodEAN.FieldName = "KodEAN";
      this.colKodEAN.Name = "colKodEAN";
      this.colKodEAN.Visible = true;
      this.colKodEAN.Width = 118;
      // 
      // gridBand5
      // 
      this.gridBand5.Caption = "Stan w ilościach";
      this.gridBand5.Columns.Add(this.colStanPoczatkuW);
      this.gridBand5.Columns.Add(this.colStanKoncaW);
      this.gridBand5.Columns.Add(this.colRozchod);
      this.gridBand5.MinWidth = 250;
      this.gridBand5.Name = "gridBand5";
      this.gridBand5.VisibleIndex = 1;
      this.gridBand5.Width = 250;
      // 
      // colStanPoczatkuW
      // 
      this.colStanPoczatkuW.AppearanceCell.Options.UseTextOptions = true;
      this.colStanPoczatkuW.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.colStanPoczatkuW.Caption = "Stan wyjściowy";
      this.colStanPoczatkuW.DisplayFormat.FormatString = "n3";
      this.colStanPoczatkuW.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colStanPoczatkuW.FieldName = "StanA";
      this.colStanPoczatkuW.MinWidth = 80;
      this.colStanPoczatkuW.Name = "colStanPoczatkuW";
      this.colStanPoczatkuW.Visible = true;
      this.colStanPoczatkuW.Width = 80;
      // 
      // colStanKoncaW
      // 
      this.colStanKoncaW.AppearanceCell.Options.UseTextOptions = true;
      this.colStanKoncaW.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.colStanKoncaW.Caption = "Stan końcowy";
      this.colStanKoncaW.DisplayFormat.FormatString = "n3";
      this.colStanKoncaW.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colStanKoncaW.FieldName = "StanB";
      this.colStanKoncaW.MinWidth = 85;
      this.colStanKoncaW.Name = "colStanKoncaW";
      this.colStanKoncaW.SummaryItem.FieldName = "StanB";
      this.colStanKoncaW.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
      this.colStanKoncaW.Visible = true;
      this.colStanKoncaW.Width = 85;
      // 
      // colRozchod
      // 
      this.colRozchod.AppearanceCell.Options.UseTextOptions = true;
      this.colRozchod.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.colRozchod.Caption = "";
      this.colRozchod.DisplayFormat.FormatString = "n3";
      this.colRozchod.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colRozchod.FieldName = "";
      this.colRozchod.MinWidth = 85;
      this.colRozchod.Name = "colRozchod";
      this.colRozchod.SummaryItem.FieldName = "";
      this.colRozchod.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
      this.colRozchod.Visible = true;
      this.colRozchod.Width = 85;
      // 
      // gridBand6
      // 
      this.gridBand6.Caption = "Operacje";
      this.gridBand6.Columns.Add(this.colStanNaPoczatku);
      this.gridBand6.Columns.Add(this.colPrzychod);
      this.gridBand6.MinWidth = 180;
      this.gridBand6.Name = "gridBand6";
      this.gridBand6.VisibleIndex = 2;
      this.gridBand6.Width = 187;
      // 
      // colStanNaPoczatku
      // 
      this.colStanNaPoczatku.Caption = "Przychód";
      this.colStanNaPoczatku.DisplayFormat.FormatString = "n3";
      this.colStanNaPoczatku.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colStanNaPoczatku.FieldName = "Przychod";
      this.colStanNaPoczatku.MinWidth = 70;
      this.colStanNaPoczatku.Name = "colStanNaPoczatku";
      this.colStanNaPoczatku.Visible = true;
      this.colStanNaPoczatku.Width = 93;
      // 
      // colPrzychod
      // 
      this.colPrzychod.Caption = "Rozchód";
      this.colPrzychod.DisplayFormat.FormatString = "n3";
      this.colPrzychod.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colPrzychod.FieldName = "Rozchod";
      this.colPrzychod.MinWidth = 70;
      this.colPrzychod.Name = "colPrzychod";
      this.colPrzychod.Visible = true;
      this.colPrzychod.Width = 94;
      // 
      // gridBand7
      // 
      this.gridBand7.Caption = "Wartość netto";
      this.gridBand7.Columns.Add(this.colStanNaKoniec);
      this.gridBand7.Columns.Add(this.colZmiana);
      this.gridBand7.Columns.Add(this.bandedGridColumn1);
      this.gridBand7.MinWidth = 250;
      this.gridBand7.Name = "gridBand7";
      this.gridBand7.VisibleIndex = 3;
      this.gridBand7.Width = 251;
      // 
      // colStanNaKoniec
      // 
      this.colStanNaKoniec.Caption = "Stan wyjściowy";
      this.colStanNaKoniec.DisplayFormat.FormatString = "n3";
      this.colStanNaKoniec.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colStanNaKoniec.FieldName = "WartoscNetto";
      this.colStanNaKoniec.MinWidth = 80;
      this.colStanNaKoniec.Name = "colStanNaKoniec";
      this.colStanNaKoniec.Visible = true;
      this.colStanNaKoniec.Width = 80;
      // 
      // colZmiana
      // 
      this.colZmiana.AppearanceCell.Options.UseTextOptions = true;
      this.colZmiana.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.colZmiana.Caption = "Stan końcowy";
      this.colZmiana.DisplayFormat.FormatString = "n3";
      this.colZmiana.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colZmiana.FieldName = "WartoscBrutto";
      this.colZmiana.MinWidth = 85;
      this.colZmiana.Name = "colZmiana";
      this.colZmiana.SummaryItem.FieldName = "WartoscBrutto";
      this.colZmiana.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
      this.colZmiana.Visible = true;
      this.colZmiana.Width = 85;
      // 
      // bandedGridColumn1
      // 
      this.bandedGridColumn1.AppearanceCell.Options.UseTextOptions = true;
      this.bandedGridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.bandedGridColumn1.Caption = "";
      this.bandedGridColumn1.DisplayFormat.FormatString = "n3";
      this.bandedGridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.bandedGridColumn1.FieldName = "";
      this.bandedGridColumn1.MinWidth = 85;
      this.bandedGridColumn1.Name = "bandedGridColumn1";
      this.bandedGridColumn1.SummaryItem.FieldName = "";
      this.bandedGridColumn1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
      this.bandedGridColumn1.Visible = true;
      this.bandedGridColumn1.Width = 86;
      // 
      // barManager1
      // 
      this.barManager1.DockControls.Add(this.barDockControlTop);
      this.barManager1.DockControls.Add(this.barDockControlBottom);
      this.barManager1.DockControls.Add(this.barDockControlLeft);
      this.barManager1.DockControls.Add(this.barDockControlRight);
      this.barManager1.Form = this;
      this.barManager1.MaxItemId = 0;
      // 
      // barDockControlTop
      // 
      this.barDockControlTop.CausesValidation = false;
      this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
      this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
      this.barDockControlTop.Size = new System.Drawing.Size(1184, 0);
      // 
      // barDockControlBottom
      // 
      this.barDockControlBottom.CausesValidation = false;
      this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.barDockControlBottom.Location = new System.Drawing.Point(0, 661);
      this.barDockControlBottom.Size = new System.Drawing.Size(1184, 0);
      // 
      // barDockControlLeft
      // 
      this.barDockControlLeft.CausesValidation = false;
      this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
      this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
      this.barDockControlLeft.Size = new System.Drawing.Size(0, 661);
      // 
      // barDockControlRight
      // 
      this.barDockControlRight.CausesValidation = false;
      this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
      this.barDockControlRight.Location = new System.Drawing.Point(1184, 0);
      this.barDockControlRight.Size = new System.Drawing.Size(0, 661);
      // 
      // obroRel1
      // 
      this.obroRel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.obroRel1.Location = new System.Drawing.Point(1097, 624);
      this.obroRel1.Name = "obroRel1";
      this.obroRel1.Size = new System.Drawing.Size(75, 25);
      this.obroRel1.TabIndex = 13;
      this.obroRel1.Text = "Zamknij";
      this.obroRel1.Click += new System.EventHandler(this.ButtonZamknijClick);
      // 
      // gcRuchTowaru
      // 
      this.gcRuchTowaru.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.gcRuchTowaru.Controls.Add(this.gridControlRuch);
      this.gcRuchTowaru.Location = new System.Drawing.Point(12, 207);
      this.gcRuchTowaru.Name = "gcRuchTowaru";
      this.gcRuchTowaru.Size = new System.Drawing.Size(1160, 411);
      this.gcRuchTowaru.TabIndex = 0;
      this.gcRuchTowaru.Text = "Ruch towaru";
      // 
      // obroRelZapiszNaDysk
      // 
      this.obroRelZapiszNaDysk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.obroRelZapiszNaDysk.Image = ((System.Drawing.Image)(resources.GetObject("obroRelZapiszNaDysk.Image")));
      this.obroRelZapiszNaDysk.Location = new System.Drawing.Point(12, 624);
      this.obroRelZapiszNaDysk.Name = "obroRelZapiszNaDysk";
      this.obroRelZapiszNaDysk.Size = new System.Drawing.Size(170, 25);
      this.obroRelZapiszNaDysk.TabIndex = 26;
      this.obroRelZapiszNaDysk.Text = "Eksportuj zestawienie do pliku";
      this.obroRelZapiszNaDysk.Click += new System.EventHandler(this.obroRelZapiszNaDysk_Click);
      // 
      // naglowek
      // 
      this.naglowek.Dock = System.Windows.Forms.DockStyle.Top;
      this.naglowek.Location = new System.Drawing.Point(0, 0);
      this.naglowek.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
      this.naglowek.Name = "naglowek";
      this.naglowek.Size = new System.Drawing.Size(1184, 84);
      this.naglowek.TabIndex = 31;
      this.naglowek.Text = "Ruch towaru";
      // 
      // dateEditOd
      // 
      this.dateEditOd.EditValue = null;
      this.dateEditOd.Location = new System.Drawing.Point(101, 52);
      this.dateEditOd.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
      this.dateEditOd.MenuManager = this.barManager1;
      this.dateEditOd.Name = "dateEditOd";
      this.dateEditOd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.dateEditOd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.dateEditOd.Size = new System.Drawing.Size(100, 20);
      this.dateEditOd.TabIndex = 32;
      this.dateEditOd.EditValueChanged += new System.EventHandler(this.dateEditOd_EditValueChanged);
      // 
      // labelControl1
      // 
      this.labelControl1.Location = new System.Drawing.Point(12, 32);
      this.labelControl1.Name = "labelControl1";
      this.labelControl1.Size = new System.Drawing.Size(43, 13);
      this.labelControl1.TabIndex = 33;
      this.labelControl1.Text = "Magazyn:";
      // 
      // gcOdDo
      // 
      this.gcOdDo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.gcOdDo.Controls.Add(this.labelControl2);
      this.gcOdDo.Controls.Add(this.dateEditDo);
      this.gcOdDo.Controls.Add(this.labelControl4);
      this.gcOdDo.Controls.Add(this.ddMagazyn);
      this.gcOdDo.Controls.Add(this.dateEditOd);
      this.gcOdDo.Controls.Add(this.labelControl1);
      this.gcOdDo.Location = new System.Drawing.Point(12, 97);
      this.gcOdDo.Name = "gcOdDo";
      this.gcOdDo.Size = new System.Drawing.Size(1160, 104);
      this.gcOdDo.TabIndex = 34;
      this.gcOdDo.Text = "Wybierz okres";
      // 
      // labelControl2
      // 
      this.labelControl2.Location = new System.Drawing.Point(12, 78);
      this.labelControl2.Name = "labelControl2";
      this.labelControl2.Size = new System.Drawing.Size(68, 13);
      this.labelControl2.TabIndex = 37;
      this.labelControl2.Text = "Data do (włącz):";
      // 
      // dateEditDo
      // 
      this.dateEditDo.EditValue = null;
      this.dateEditDo.Location = new System.Drawing.Point(101, 75);
      this.dateEditDo.MenuManager = this.barManager1;
      this.dateEditDo.Name = "dateEditDo";
      this.dateEditDo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.dateEditDo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.dateEditDo.Size = new System.Drawing.Size(100, 20);
      this.dateEditDo.TabIndex = 36;
      this.dateEditDo.EditValueChanged += new System.EventHandler(this.dateEditDo_EditValueChanged);
      // 
      // labelControl4
      // 
      this.labelControl4.Location = new System.Drawing.Point(12, 55);
      this.labelControl4.Name = "labelControl4";
      this.labelControl4.Size = new System.Drawing.Size(83, 13);
      this.labelControl4.TabIndex = 35;
      this.labelControl4.Text = "Data od (wyłącz):";
      // 
      // ddMagazyn
      // 
      this.ddMagazyn.EditValue = 1;
      this.ddMagazyn.Location = new System.Drawing.Point(101, 29);
      this.ddMagazyn.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
      this.ddMagazyn.Name = "ddMagazyn";
      this.ddMagazyn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.ddMagazyn.Properties.DropDownItemHeight = 20;
      this.ddMagazyn.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Magazyn główny", 1, -1)});
      this.ddMagazyn.Size = new System.Drawing.Size(240, 20);
      this.ddMagazyn.TabIndex = 34;
      this.ddMagazyn.EditValueChanged += new System.EventHandler(this.ddMagazyn_EditValueChanged);
      // 
      // FRuchTowarow
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1184, 661);
      this.Controls.Add(this.gcOdDo);
      this.Controls.Add(this.naglowek);
      this.Controls.Add(this.obroRelZapiszNaDysk);
      this.Controls.Add(this.gcRuchTowaru);
      this.Controls.Add(this.obroRel1);
      this.Controls.Add(this.barDockControlLeft);
      this.Controls.Add(this.barDockControlRight);
      this.Controls.Add(this.barDockControlBottom);
      this.Controls.Add(this.barDockControlTop);
      this.KeyPreview = true;
      this.MinimumSize = new System.Drawing.Size(640, 480);
      this.Name = "FRuchTowarow";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Ruch towaru";
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FRuchTowarow_KeyDown);
      ((System.ComponentModel.ISupportInitialize)(this.gridViewOperacje)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridControlRuch)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ruchTowarowBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bandedGridViewRuch)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gcRuchTowaru)).EndInit();
      this.gcRuchTowaru.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dateEditOd.Properties.CalendarTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateEditOd.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gcOdDo)).EndInit();
      this.gcOdDo.ResumeLayout(false);
      this.gcOdDo.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dateEditDo.Properties.CalendarTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateEditDo.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddMagazyn.Properties)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    } 
	}
}
