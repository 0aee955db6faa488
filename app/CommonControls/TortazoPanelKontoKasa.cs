/*
 * A WinForms user control for the document it is bound to: the user picks a bank account, switches
 * split payment on or off and chooses a cash register, and the change handlers write those choices
 * straight into the document. Dokument is cast on every access to the bank-account or the cash
 * interface, so one control serves either kind of document. Set Dokument first, then call
 * Inicjalizuj: it stores the loading callback, builds the account list, fills the cash combo and
 * loads the document's account into the editors. While the callback returns true, the change
 * handlers return early, so loading values into the editors does not write them back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.DependencyResolver;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models;
using BaseClasses.Models.Konto;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace CommonControls
{
	/// <summary>
	/// Implements ISupportInitialize so that the designer's EndInit call applies panel visibility
	/// once all four visibility flags have been set.
	/// </summary>
	public class TortazoPanelKontoKasa : UserControl, System.ComponentModel.ISupportInitialize
	{

		#region ' Interfaces '

		public TortazoPanelKontoKasa()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Returns null when Dokument does not implement the interface. WczytajKonto checks for
		/// that before using it.
		/// </summary>
		private IDokumentRachunekBankowy GetDokumentRachunekBankowy()
		{
			return Dokument as IDokumentRachunekBankowy;
		}

		private IDokumentKasa GetDokumentKasa()
		{
			return Dokument as IDokumentKasa;
		}

		/// <summary>
		/// Account list bound to the lookup through bindingSource. Entries added by WczytajKonto or
		/// the ADD button go into this same list so that GetKonto can find them by their digits.
		/// </summary>
		private List<KontoBankowe> _konta;
		private Func<bool> _isDataLoadingFunc;

		private IDokument _dokument;

		/// <summary>
		/// IDokumentRachunekBankowy lub IDokumentKasa.
		/// </summary>
		public IDokument Dokument
		{
			get => _dokument;
			set => _dokument = value;
		}

		/// <summary>
		/// Invokes the callback stored by Inicjalizuj, so Inicjalizuj must run before any handler
		/// fires.
		/// </summary>
		private bool IsDataLoading()
		{
			return _isDataLoadingFunc();
		}

		#endregion  End Of ' Interfaces '

		#region ' Properties '

		/// <summary>
		/// Every Widoczny flag defaults to true, and each setter reapplies the visibility of all
		/// four panels at once.
		/// </summary>
		private bool _panelSplitPaymentWidoczny = true;

		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.DefaultValue(true)]
		public bool PanelSplitPaymentWidoczny
		{
			get => _panelSplitPaymentWidoczny;
			set
			{
				_panelSplitPaymentWidoczny = value;
				VisibiltyPanels();
			}
		}

		private bool _panelKontoWidoczny = true;
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.DefaultValue(true)]
		public bool PanelKontoWidoczny
		{
			get => _panelKontoWidoczny;
			set
			{
				_panelKontoWidoczny = value;
				VisibiltyPanels();
			}
		}

		private bool _panelKontoVAT = true;
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.DefaultValue(true)]
		public bool PanelKontoVATWidoczny
		{
			get => _panelKontoVAT;
			set
			{
				_panelKontoVAT = value;
				VisibiltyPanels();
			}
		}

		private bool _panelKasa = true;
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.DefaultValue(true)]
		public bool PanelKasaWidoczny
		{
			get => _panelKasa;
			set
			{
				_panelKasa = value;
				VisibiltyPanels();
			}
		}

		/// <summary>
		/// Reads and writes the checkbox directly, so setting it raises CheckedChanged. Outside
		/// loading, that updates the document's flag and raises SplitPaymentChanged.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public bool SplitPayment
		{
			get => chkSplitPayment.Checked;
			set => chkSplitPayment.Checked = value;
		}

		#endregion  End Of ' Properties '

		#region ' Methods '

		/// <summary>
		/// Called by every visibility setter and by EndInit.
		/// </summary>
		private void VisibiltyPanels()
		{
			panelSplitPayment.Visible = PanelSplitPaymentWidoczny;
			panelKonto.Visible = PanelKontoWidoczny;
			panelKontoVAT.Visible = PanelKontoVATWidoczny;
			panelKasa.Visible = PanelKasaWidoczny;
		}

		#endregion  End Of ' Methods '

		#region ' Events '

		/// <summary>
		/// Raised after a split-payment toggle has been copied into the document, and never while
		/// the callback reports loading.
		/// </summary>
		public event EventHandler<EventArgs> SplitPaymentChanged;

		private void chkSplitPayment_CheckedChanged(object sender, EventArgs e)
		{
			if (IsDataLoading())
			{
				return;
			}
			GetDokumentRachunekBankowy().SplitPayment = chkSplitPayment.Checked;
			EventHandler<EventArgs> handler = SplitPaymentChanged;
			if (handler != null)
			{
				handler(this, new EventArgs());
			}
		}

		/// <summary>
		/// Writes to the document only when it is a cash document, converting the combo value with
		/// 1 as ToInt's second argument.
		/// </summary>
		private void gridLuKasa_EditValueChanged(object sender, EventArgs e)
		{
			if (IsDataLoading())
			{
				return;
			}
			if (GetDokumentKasa() != null)
			{
				GetDokumentKasa().IDKasy = DataGettingHelper.ToInt(cmbKasa.EditValue, 1);
			}
		}

		/// <summary>
		/// A null value blanks all five account fields on the document and the VAT box. Otherwise
		/// the value is looked up in _konta, and the matching entry's Opis goes to NumerKonta along
		/// with the bank, number, VAT number and SWIFT. The VAT box shows the VAT number only while
		/// split payment is checked. If no entry matches, the document is left unchanged.
		/// </summary>
		private void gridLuKonto_EditValueChanged(object sender, EventArgs e)
		{
			if (IsDataLoading())
			{
				return;
			}
			if (gridLuKonto.EditValue == null)
			{
				GetDokumentRachunekBankowy().NumerKonta = string.Empty;
				GetDokumentRachunekBankowy().RachunekNazwaBanku = string.Empty;
				GetDokumentRachunekBankowy().RachunekNumerKonta = string.Empty;
				GetDokumentRachunekBankowy().RachunekNumerKontaVAT = string.Empty;
				GetDokumentRachunekBankowy().RachunekSWIFT = string.Empty;
				edtNumerKontaVAT.Text = string.Empty;
			}
			else
			{
				string cyfry = gridLuKonto.EditValue.ToString();
				KontoBankowe kontoBankowe = GetKonto(cyfry);
				if (kontoBankowe != null)
				{
					GetDokumentRachunekBankowy().NumerKonta = kontoBankowe.Opis;
					GetDokumentRachunekBankowy().RachunekNazwaBanku = kontoBankowe.NazwaBanku;
					GetDokumentRachunekBankowy().RachunekNumerKonta = kontoBankowe.NrKonta;
					GetDokumentRachunekBankowy().RachunekNumerKontaVAT = kontoBankowe.NrKontaVAT;
					GetDokumentRachunekBankowy().RachunekSWIFT = kontoBankowe.KodSWIFT;
					if (chkSplitPayment.Checked)
					{
						edtNumerKontaVAT.Text = kontoBankowe.NrKontaVAT;
					}
					else
					{
						edtNumerKontaVAT.Text = string.Empty;
					}
				}
			}
		}

		/// <summary>
		/// ADD opens the IParametryKonta dialog, seeded with the document's current account fields.
		/// On OK, the edited values go to the document, with NrKonta stored in both NumerKonta and
		/// RachunekNumerKonta. The selected list entry is then updated in place, or, when nothing
		/// is selected or found, a new entry is appended and selected. CLEAR sets the value to
		/// null, and the change handler then blanks the document's fields.
		/// </summary>
		private void gridLuKonto_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			if (e.Button.Tag.ToString() == "ADD")
			{
				KontoBankowe kontoBankowe = new KontoBankowe();
				kontoBankowe.NrKonta = GetDokumentRachunekBankowy().RachunekNumerKonta;
				kontoBankowe.NrKontaVAT = GetDokumentRachunekBankowy().RachunekNumerKontaVAT;
				kontoBankowe.NazwaBanku = GetDokumentRachunekBankowy().RachunekNazwaBanku;
				kontoBankowe.KodSWIFT = GetDokumentRachunekBankowy().RachunekSWIFT;
				using (var parametryKonta = DependencyContainer.Resolve<IParametryKonta>())
				{
					parametryKonta.Instance.ParametryKonta = kontoBankowe;
					if (parametryKonta.Instance.ShowDialog() == System.Windows.Forms.DialogResult.OK)
					{
						GetDokumentRachunekBankowy().NumerKonta = parametryKonta.Instance.ParametryKonta.NrKonta;
						GetDokumentRachunekBankowy().RachunekNumerKonta = parametryKonta.Instance.ParametryKonta.NrKonta;
						GetDokumentRachunekBankowy().RachunekNumerKontaVAT = parametryKonta.Instance.ParametryKonta.NrKontaVAT;
						GetDokumentRachunekBankowy().RachunekNazwaBanku = parametryKonta.Instance.ParametryKonta.NazwaBanku;
						GetDokumentRachunekBankowy().RachunekSWIFT = parametryKonta.Instance.ParametryKonta.KodSWIFT;

						bool nowy = false;
						KontoBankowe kontoBankoweAktualnie = null;
						if (gridLuKonto.EditValue != null)
						{
							var cyfry = gridLuKonto.EditValue.ToString();
							kontoBankoweAktualnie = GetKonto(cyfry);
						}

						if (kontoBankoweAktualnie is null)
						{
							kontoBankoweAktualnie = new KontoBankowe();
							// The new entry has to be in the list before EditValue is set below,
							// so that the lookup and GetKonto can resolve its digits.
							_konta.Add(kontoBankoweAktualnie);
							nowy = true;
						}

						kontoBankoweAktualnie.NrKonta = parametryKonta.Instance.ParametryKonta.NrKonta;
						kontoBankoweAktualnie.NrKontaVAT = parametryKonta.Instance.ParametryKonta.NrKontaVAT;
						kontoBankoweAktualnie.NazwaBanku = parametryKonta.Instance.ParametryKonta.NazwaBanku;
						kontoBankoweAktualnie.KodSWIFT = parametryKonta.Instance.ParametryKonta.KodSWIFT;

						if (chkSplitPayment.Checked)
						{
							edtNumerKontaVAT.Text = GetDokumentRachunekBankowy().RachunekNumerKontaVAT;
						}
						if (nowy)
						{
							// Only a new entry changes EditValue. The change fires
							// gridLuKonto_EditValueChanged, which copies the entry's fields into
							// the document again, with NumerKonta taken from its Opis.
							gridLuKonto.EditValue = kontoBankoweAktualnie.KontoCyfry;
						}
					}
				}

			}
			else if (e.Button.Tag.ToString() == "CLEAR")
			{
				gridLuKonto.EditValue = null;
			}
		}


		#endregion  End Of ' Events '

		#region ' Methods '

		/// <summary>
		/// Fills the combo with one item per cached cash register, showing Nazwa with Id as the
		/// value, then selects CCommonSettings.DomyslnaKasa. That selection raises
		/// EditValueChanged, so it writes to a cash document unless the callback reports loading.
		/// </summary>
		private void UzupelnijCmbKasa()
		{
			cmbKasa.Properties.Items.Clear();

			using (var db = DependencyContainer.Resolve<IDatabaseCache>())
			{
				foreach (var kasa in db.Instance.Kasy)
				{
					cmbKasa.Properties.Items.Add(new ImageComboBoxItem(kasa.Nazwa, kasa.Id));
				}
			}

			cmbKasa.EditValue = CCommonSettings.DomyslnaKasa;
		}

		/// <summary>
		/// Each cached account is projected into a new KontoBankowe before binding, so appends and
		/// in-place edits here change these objects rather than the cache's.
		/// </summary>
		private void UzupelnijKonta()
		{
			using (var db = DependencyContainer.Resolve<IDatabaseCache>())
			{
				_konta = db.Instance.Konta.Select(a => new KontoBankowe()
				{
					NazwaKonta = a.NazwaKonta,
					NazwaBanku = a.NazwaBanku,
					KodSWIFT = a.KodSWIFT,
					NrIBAN = a.NrIBAN,
					NrIBANVAT = a.NrIBANVAT,
					NrKonta = a.NrKonta,
					NrKontaVAT = a.NrKontaVAT,
					WlascicielNazwa = a.WlascicielNazwa,
					WlascicielAdres = a.WlascicielAdres,
					Opis = a.Opis
				}).ToList();

				bindingSource.DataSource = _konta;

			}

		}

		/// <summary>
		/// Matches on digits: ExtractDigits strips the input to digits, which are compared with
		/// each entry's KontoCyfry. When more than one entry matches, an entry whose NrKonta equals
		/// the raw input exactly wins. For example, two entries share KontoCyfry "123456" and the
		/// input is "12 3456": both match, so the entry with NrKonta "12 3456" is returned. With no
		/// exact hit, the first digit match is used.
		/// </summary>
		private KontoBankowe GetKonto(string cyfry)
		{
			string kontoCyfry = ValidationHelper.ExtractDigits(cyfry);
			var kontaPelneDopasowanie = _konta.Where(a => a.KontoCyfry == kontoCyfry).ToList();
			if (kontaPelneDopasowanie.Count > 1)
			{
				KontoBankowe kontoBankowe = kontaPelneDopasowanie.FirstOrDefault(a => a.NrKonta == cyfry);
				if (kontoBankowe != null)
				{
					return kontoBankowe;
				}
			}

			return CollectionHelpers.FirstOrDefaultItem(kontaPelneDopasowanie);
		}

		/// <summary>
		/// Order matters: the callback must exist before any editor value changes, and the account
		/// list must exist before WczytajKonto looks anything up in it.
		/// </summary>
		public void Inicjalizuj(Func<bool> duringDataLoading)
		{
			_isDataLoadingFunc = duringDataLoading;
			UzupelnijKonta();
			UzupelnijCmbKasa();
			WczytajKonto();
		}

		/// <summary>
		/// Does nothing for documents without bank-account fields. When the document's account
		/// number is not in _konta, an entry is built from the document's own fields and appended,
		/// so the lookup can still show it. An empty number clears the selection. The checkbox is
		/// then set from the document's SplitPayment, and the VAT box is filled only when that flag
		/// is true.
		/// </summary>
		public void WczytajKonto()
		{
			if (GetDokumentRachunekBankowy() == null)
			{
				return;
			}
			if (StringHelper.IsNonEmptyString(GetDokumentRachunekBankowy().RachunekNumerKonta))
			{
				KontoBankowe kontoBankowe = GetKonto(GetDokumentRachunekBankowy().RachunekNumerKonta);
				if (kontoBankowe != null)
				{
					gridLuKonto.EditValue = kontoBankowe.KontoCyfry;
				}
				else
				{
					kontoBankowe = new KontoBankowe();
					kontoBankowe.NrKonta = GetDokumentRachunekBankowy().RachunekNumerKonta;
					kontoBankowe.NazwaBanku = GetDokumentRachunekBankowy().RachunekNazwaBanku;
					kontoBankowe.NrKontaVAT = GetDokumentRachunekBankowy().RachunekNumerKontaVAT;
					kontoBankowe.KodSWIFT = GetDokumentRachunekBankowy().RachunekSWIFT;
					_konta.Add(kontoBankowe);
					gridLuKonto.EditValue = kontoBankowe.KontoCyfry;
				}
			}
			else
			{
				gridLuKonto.EditValue = null;
			}
			if (GetDokumentRachunekBankowy().SplitPayment)
			{
				chkSplitPayment.Checked = true;
				edtNumerKontaVAT.Text = GetDokumentRachunekBankowy().RachunekNumerKontaVAT;
			}
			else
			{
				chkSplitPayment.Checked = false;
			}
		}

		/// <summary>
		/// Assumes Dokument is a cash document.
		/// </summary>
		public void WczytajKase()
		{
			cmbKasa.EditValue = GetDokumentKasa().IDKasy;
		}

		/// <summary>
		/// Sets both the combo and the document, so the document receives the value even while the
		/// callback suppresses the combo's handler.
		/// </summary>
		public void UstawKase(int idKasa)
		{
			cmbKasa.EditValue = idKasa;
			GetDokumentKasa().IDKasy = idKasa;
		}

		/// <summary>
		/// Writes the account onto the document first, then WczytajKonto selects it, appending a
		/// new list entry when no entry's digits match.
		/// </summary>
		public void UstawKonto(IKontoBankowe konto)
		{
			GetDokumentRachunekBankowy().NumerKonta = konto.Opis;
			GetDokumentRachunekBankowy().RachunekNazwaBanku = konto.NazwaBanku;
			GetDokumentRachunekBankowy().RachunekNumerKonta = konto.NrKonta;
			GetDokumentRachunekBankowy().RachunekNumerKontaVAT = konto.NrKontaVAT;
			GetDokumentRachunekBankowy().RachunekSWIFT = konto.KodSWIFT;
			WczytajKonto();
		}

		#endregion  End Of ' Methods '

		#region ISupportInitialize Members

		public void BeginInit()
		{
		}

		/// <summary>
		/// Applies the visibility flags after the designer has assigned them, because the setters
		/// may have run before the panels existed.
		/// </summary>
		public void EndInit()
		{
			VisibiltyPanels();
		}

		#endregion

		#region Component Designer generated code

		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.CheckEdit chkSplitPayment;
		private TortazoLabel lblNumerKontaVAT;
		private DevExpress.XtraEditors.ImageComboBoxEdit cmbKasa;
		private DevExpress.XtraEditors.TextEdit edtNumerKontaVAT;
		private TortazoLabel lblKasa;
		private DevExpress.XtraEditors.GridLookUpEdit gridLuKonto;
		private DevExpress.XtraGrid.Views.Tile.TileView tileViewKonta;
		private DevExpress.XtraGrid.Columns.TileViewColumn tileColumn1;
		private DevExpress.XtraGrid.Columns.TileViewColumn tileColumn2;
		private DevExpress.XtraGrid.Columns.TileViewColumn tileColumn3;
		private DevExpress.XtraGrid.Columns.TileViewColumn tileColumn4;
		private DevExpress.XtraGrid.Columns.TileViewColumn tileColumn5;
		private DevExpress.XtraGrid.Columns.TileViewColumn tileColumn6;
		private TortazoLabel lblKonto;
		private System.Windows.Forms.BindingSource bindingSource;
		private System.Windows.Forms.Panel panelSplitPayment;
		private System.Windows.Forms.Panel panelKonto;
		private System.Windows.Forms.Panel panelKontoVAT;
		private System.Windows.Forms.Panel panelKasa;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Stacks the four panels top-down with DockStyle.Top. The lookup's CLEAR and ADD button
		/// tags are the strings compared in gridLuKonto_ButtonPressed, and its tile popup lists
		/// bindingSource, which UzupelnijKonta later points at _konta.
		/// </summary>
		private void InitializeComponent()
		{
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TortazoPanelKontoKasa));
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition1 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
			DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
			DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition2 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
			DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition3 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
			DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
			DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement2 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
			DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement3 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
			this.tileColumn5 = new DevExpress.XtraGrid.Columns.TileViewColumn();
			this.tileColumn1 = new DevExpress.XtraGrid.Columns.TileViewColumn();
			this.tileColumn2 = new DevExpress.XtraGrid.Columns.TileViewColumn();
			this.chkSplitPayment = new DevExpress.XtraEditors.CheckEdit();
			this.lblNumerKontaVAT = new TortazoLabel();
			this.cmbKasa = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.edtNumerKontaVAT = new DevExpress.XtraEditors.TextEdit();
			this.lblKasa = new TortazoLabel();
			this.gridLuKonto = new DevExpress.XtraEditors.GridLookUpEdit();
			this.bindingSource = new System.Windows.Forms.BindingSource();
			this.tileViewKonta = new DevExpress.XtraGrid.Views.Tile.TileView();
			this.tileColumn3 = new DevExpress.XtraGrid.Columns.TileViewColumn();
			this.tileColumn4 = new DevExpress.XtraGrid.Columns.TileViewColumn();
			this.tileColumn6 = new DevExpress.XtraGrid.Columns.TileViewColumn();
			this.lblKonto = new TortazoLabel();
			this.panelSplitPayment = new System.Windows.Forms.Panel();
			this.panelKonto = new System.Windows.Forms.Panel();
			this.panelKontoVAT = new System.Windows.Forms.Panel();
			this.panelKasa = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.chkSplitPayment.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbKasa.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtNumerKontaVAT.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridLuKonto.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tileViewKonta)).BeginInit();
			this.panelSplitPayment.SuspendLayout();
			this.panelKonto.SuspendLayout();
			this.panelKontoVAT.SuspendLayout();
			this.panelKasa.SuspendLayout();
			this.SuspendLayout();
			// 
			// tileColumn5
			// 
			this.tileColumn5.Caption = StringResolver.a(-1102773578);
			this.tileColumn5.FieldName = StringResolver.a(-1102773595);
			this.tileColumn5.Name = StringResolver.a(-1102773605);
			this.tileColumn5.Visible = true;
			this.tileColumn5.VisibleIndex = 4;
			// 
			// tileColumn1
			// 
			this.tileColumn1.Caption = StringResolver.a(-1102773628);
			this.tileColumn1.FieldName = StringResolver.a(-1102773512);
			this.tileColumn1.Name = StringResolver.a(-1102773527);
			this.tileColumn1.Visible = true;
			this.tileColumn1.VisibleIndex = 0;
			// 
			// tileColumn2
			// 
			this.tileColumn2.Caption = StringResolver.a(-1102773547);
			this.tileColumn2.FieldName = StringResolver.a(-1102773560);
			this.tileColumn2.Name = StringResolver.a(-1102773703);
			this.tileColumn2.Visible = true;
			this.tileColumn2.VisibleIndex = 1;
			// 
			// chkSplitPayment
			// 
			this.chkSplitPayment.Location = new System.Drawing.Point(0, 3);
			this.chkSplitPayment.Name = StringResolver.a(-1102773723);
			this.chkSplitPayment.Properties.Caption = StringResolver.a(-1102773742);
			this.chkSplitPayment.Size = new System.Drawing.Size(316, 19);
			this.chkSplitPayment.TabIndex = 0;
			this.chkSplitPayment.CheckedChanged += new System.EventHandler(this.chkSplitPayment_CheckedChanged);
			// 
			// lblNumerKontaVAT
			// 
			this.lblNumerKontaVAT.Location = new System.Drawing.Point(1, 4);
			this.lblNumerKontaVAT.Name = StringResolver.a(-1102772689);
			this.lblNumerKontaVAT.Size = new System.Drawing.Size(69, 13);
			this.lblNumerKontaVAT.TabIndex = 3;
			this.lblNumerKontaVAT.Text = StringResolver.a(-1102773681);
			// 
			// cmbKasa
			// 
			this.cmbKasa.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.cmbKasa.Location = new System.Drawing.Point(0, 19);
			this.cmbKasa.Name = StringResolver.a(-1102758470);
			editorButtonImageOptions1.Image = BitmapResources.GetBitmapH();
			this.cmbKasa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, string.Empty, -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, string.Empty, null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.cmbKasa.Properties.DropDownItemHeight = 20;
			this.cmbKasa.Properties.DropDownRows = 10;
			this.cmbKasa.Size = new System.Drawing.Size(361, 22);
			this.cmbKasa.TabIndex = 6;
			this.cmbKasa.EditValueChanged += new System.EventHandler(this.gridLuKasa_EditValueChanged);
			// 
			// edtNumerKontaVAT
			// 
			this.edtNumerKontaVAT.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.edtNumerKontaVAT.Location = new System.Drawing.Point(0, 19);
			this.edtNumerKontaVAT.Name = StringResolver.a(-1102758488);
			this.edtNumerKontaVAT.Properties.AutoHeight = false;
			this.edtNumerKontaVAT.Properties.ReadOnly = true;
			this.edtNumerKontaVAT.Size = new System.Drawing.Size(361, 22);
			this.edtNumerKontaVAT.TabIndex = 4;
			// 
			// lblKasa
			// 
			this.lblKasa.Location = new System.Drawing.Point(1, 4);
			this.lblKasa.Name = StringResolver.a(-1102758508);
			this.lblKasa.Size = new System.Drawing.Size(128, 13);
			this.lblKasa.TabIndex = 5;
			this.lblKasa.Text = StringResolver.a(-1102758523);
			// 
			// gridLuKonto
			// 
			this.gridLuKonto.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.gridLuKonto.EditValue = string.Empty;
			this.gridLuKonto.Location = new System.Drawing.Point(0, 19);
			this.gridLuKonto.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.gridLuKonto.Name = StringResolver.a(-1102758450);
			this.gridLuKonto.Properties.ActionButtonIndex = 2;
			editorButtonImageOptions2.Image = (System.Drawing.Image)resources.GetObject(StringResolver.a(-1102758593));
			editorButtonImageOptions3.Image = (System.Drawing.Image)resources.GetObject(StringResolver.a(-1102758635));
			editorButtonImageOptions4.Image = BitmapResources.GetBitmapH();
			this.gridLuKonto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, string.Empty, -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, StringResolver.a(-1102758541), "CLEAR", null, DevExpress.Utils.ToolTipAnchor.Default),
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, string.Empty, -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, StringResolver.a(-1102758590), "ADD", null, DevExpress.Utils.ToolTipAnchor.Default),
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, string.Empty, -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, string.Empty, StringResolver.a(-1102758750), null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.gridLuKonto.Properties.DataSource = this.bindingSource;
			this.gridLuKonto.Properties.DisplayMember = StringResolver.a(-1102758758);
			this.gridLuKonto.Properties.NullText = string.Empty;
			this.gridLuKonto.Properties.NullValuePrompt = StringResolver.a(-1102758780);
			this.gridLuKonto.Properties.NullValuePromptShowForEmptyValue = true;
			this.gridLuKonto.Properties.PopupFormSize = new System.Drawing.Size(0, 180);
			this.gridLuKonto.Properties.PopupView = this.tileViewKonta;
			this.gridLuKonto.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
			this.gridLuKonto.Properties.ShowFooter = false;
			this.gridLuKonto.Properties.ShowPopupShadow = false;
			this.gridLuKonto.Properties.ValueMember = StringResolver.a(-1102758669);
			this.gridLuKonto.Properties.ViewType = DevExpress.XtraEditors.Repository.GridLookUpViewType.TileView;
			this.gridLuKonto.Size = new System.Drawing.Size(361, 22);
			this.gridLuKonto.TabIndex = 2;
			this.gridLuKonto.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.gridLuKonto_ButtonPressed);
			this.gridLuKonto.EditValueChanged += new System.EventHandler(this.gridLuKonto_EditValueChanged);
			// 
			// bindingSource
			// 
			this.bindingSource.DataSource = typeof(BaseClasses.Models.Konto.KontoBankowe);
			// 
			// tileViewKonta
			// 
			this.tileViewKonta.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.tileColumn1,
				this.tileColumn2,
				this.tileColumn3,
				this.tileColumn4,
				this.tileColumn5,
				this.tileColumn6});
			this.tileViewKonta.Name = StringResolver.a(-1102758692);
			this.tileViewKonta.OptionsBehavior.AllowMousePanning = false;
			this.tileViewKonta.OptionsBehavior.AllowSmoothScrolling = true;
			this.tileViewKonta.OptionsTiles.AllowPressAnimation = false;
			this.tileViewKonta.OptionsTiles.ItemSize = new System.Drawing.Size(248, 60);
			this.tileViewKonta.OptionsTiles.LayoutMode = DevExpress.XtraGrid.Views.Tile.TileViewLayoutMode.Kanban;
			this.tileViewKonta.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.tileViewKonta.OptionsTiles.Padding = new System.Windows.Forms.Padding(0);
			this.tileViewKonta.TileColumns.Add(tableColumnDefinition1);
			tableRowDefinition1.Length.Value = 4D;
			tableRowDefinition2.Length.Value = 3D;
			tableRowDefinition3.Length.Value = 3D;
			this.tileViewKonta.TileRows.Add(tableRowDefinition1);
			this.tileViewKonta.TileRows.Add(tableRowDefinition2);
			this.tileViewKonta.TileRows.Add(tableRowDefinition3);
			tileViewItemElement1.Appearance.Normal.ForeColor = System.Drawing.Color.Gray;
			tileViewItemElement1.Appearance.Normal.Options.UseForeColor = true;
			tileViewItemElement1.Column = this.tileColumn5;
			tileViewItemElement1.RowIndex = 2;
			tileViewItemElement1.Text = StringResolver.a(-1102773605);
			tileViewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
			tileViewItemElement2.Appearance.Normal.Font = new System.Drawing.Font(StringResolver.a(-1102767898), 8.25F, System.Drawing.FontStyle.Bold);
			tileViewItemElement2.Appearance.Normal.Options.UseFont = true;
			tileViewItemElement2.Column = this.tileColumn1;
			tileViewItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
			tileViewItemElement2.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
			tileViewItemElement2.StretchHorizontal = true;
			tileViewItemElement2.Text = StringResolver.a(-1102773527);
			tileViewItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
			tileViewItemElement3.Appearance.Normal.ForeColor = System.Drawing.Color.Gray;
			tileViewItemElement3.Appearance.Normal.Options.UseForeColor = true;
			tileViewItemElement3.Column = this.tileColumn2;
			tileViewItemElement3.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
			tileViewItemElement3.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
			tileViewItemElement3.RowIndex = 1;
			tileViewItemElement3.StretchHorizontal = true;
			tileViewItemElement3.Text = StringResolver.a(-1102773703);
			tileViewItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
			this.tileViewKonta.TileTemplate.Add(tileViewItemElement1);
			this.tileViewKonta.TileTemplate.Add(tileViewItemElement2);
			this.tileViewKonta.TileTemplate.Add(tileViewItemElement3);
			// 
			// tileColumn3
			// 
			this.tileColumn3.Caption = StringResolver.a(-1102758711);
			this.tileColumn3.FieldName = StringResolver.a(-1102758852);
			this.tileColumn3.Name = StringResolver.a(-1102758863);
			this.tileColumn3.Visible = true;
			this.tileColumn3.VisibleIndex = 2;
			// 
			// tileColumn4
			// 
			this.tileColumn4.Caption = StringResolver.a(-1102758879);
			this.tileColumn4.FieldName = StringResolver.a(-1102758896);
			this.tileColumn4.Name = StringResolver.a(-1102758912);
			this.tileColumn4.Visible = true;
			this.tileColumn4.VisibleIndex = 3;
			// 
			// tileColumn6
			// 
			this.tileColumn6.Caption = StringResolver.a(-1102758797);
			this.tileColumn6.FieldName = StringResolver.a(-1102758818);
			this.tileColumn6.Name = StringResolver.a(-1102758833);
			this.tileColumn6.Visible = true;
			this.tileColumn6.VisibleIndex = 5;
			// 
			// lblKonto
			// 
			this.lblKonto.Location = new System.Drawing.Point(1, 4);
			this.lblKonto.Name = StringResolver.a(-1102757957);
			this.lblKonto.Size = new System.Drawing.Size(47, 13);
			this.lblKonto.TabIndex = 1;
			this.lblKonto.Text = StringResolver.a(-1102757973);
			// 
			// panelSplitPayment
			// 
			this.panelSplitPayment.Controls.Add(this.chkSplitPayment);
			this.panelSplitPayment.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelSplitPayment.Location = new System.Drawing.Point(0, 0);
			this.panelSplitPayment.Name = StringResolver.a(-1102757990);
			this.panelSplitPayment.Size = new System.Drawing.Size(361, 27);
			this.panelSplitPayment.TabIndex = 7;
			// 
			// panelKonto
			// 
			this.panelKonto.Controls.Add(this.lblKonto);
			this.panelKonto.Controls.Add(this.gridLuKonto);
			this.panelKonto.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelKonto.Location = new System.Drawing.Point(0, 27);
			this.panelKonto.Name = StringResolver.a(-1102758014);
			this.panelKonto.Size = new System.Drawing.Size(361, 41);
			this.panelKonto.TabIndex = 8;
			// 
			// panelKontoVAT
			// 
			this.panelKontoVAT.Controls.Add(this.lblNumerKontaVAT);
			this.panelKontoVAT.Controls.Add(this.edtNumerKontaVAT);
			this.panelKontoVAT.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelKontoVAT.Location = new System.Drawing.Point(0, 68);
			this.panelKontoVAT.Name = StringResolver.a(-1102757906);
			this.panelKontoVAT.Size = new System.Drawing.Size(361, 41);
			this.panelKontoVAT.TabIndex = 9;
			// 
			// panelKasa
			// 
			this.panelKasa.Controls.Add(this.lblKasa);
			this.panelKasa.Controls.Add(this.cmbKasa);
			this.panelKasa.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelKasa.Location = new System.Drawing.Point(0, 109);
			this.panelKasa.Name = StringResolver.a(-1102757931);
			this.panelKasa.Size = new System.Drawing.Size(361, 41);
			this.panelKasa.TabIndex = 10;
			// 
			// TortazoPanelKontoKasa
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panelKasa);
			this.Controls.Add(this.panelKontoVAT);
			this.Controls.Add(this.panelKonto);
			this.Controls.Add(this.panelSplitPayment);
			this.Name = StringResolver.a(-1102757947);
			this.Size = new System.Drawing.Size(361, 150);
			((System.ComponentModel.ISupportInitialize)(this.chkSplitPayment.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbKasa.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtNumerKontaVAT.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridLuKonto.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tileViewKonta)).EndInit();
			this.panelSplitPayment.ResumeLayout(false);
			this.panelKonto.ResumeLayout(false);
			this.panelKonto.PerformLayout();
			this.panelKontoVAT.ResumeLayout(false);
			this.panelKontoVAT.PerformLayout();
			this.panelKasa.ResumeLayout(false);
			this.panelKasa.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

	}
}
