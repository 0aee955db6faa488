/*
 * Shows a dialog that creates a VAT purchase register for one company and one month. Load fills
 * the company list from the cache and preselects the current year, the current month and the
 * default company. Any change to company, year or month runs a lookup that shows or hides the
 * duplicate warning. OK checks again, builds the register with its period key, date range, audit
 * fields and numbered entries for the company's purchase documents in that month, saves it, and
 * hands the saved instance to callers through Rejestr with DialogResult OK.
 */
using BaseClasses;
using BaseClasses.Helpers;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.DatabaseObjectProvider.RejestrVAT.RejestrVATZakup;
using DevExpress.XtraEditors.Controls;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FormEditCommon
{
	public class FNowyRejestrZakupu : BaseClasses.FBaseForm
	{
		/// <summary>
		/// Stays false while Load assigns the initial values and is set true once at the end of
		/// Load. Nothing resets it, so every later selection change runs the existence lookup.
		/// </summary>
		private bool lBindingData;

		/// <summary>
		/// Null until OK saves a register, then holds the instance returned by ZapiszRejestr.
		/// </summary>
		private RejestrZakupuVAT _Rejestr;

		private System.ComponentModel.IContainer components;

		private CommonControls.TortazoHeader naglowek;

		private DevExpress.XtraEditors.LabelControl podmiotLabel;

		private DevExpress.XtraEditors.ImageComboBoxEdit podmiotEdit;

		private DevExpress.XtraEditors.LabelControl rokLabel;

		private DevExpress.XtraEditors.LabelControl miesiacLabel;

		private CommonControls.TortazoLinkLabel miesiacBiezacyLink;

		private CommonControls.TortazoButton okButton;

		private CommonControls.TortazoButton anulujButton;

		private DevExpress.XtraEditors.LabelControl ostrzezenieLabel;

		private CommonControls.TortazoLinkLabel miesiacPoprzedniLink;

		private DevExpress.XtraEditors.ImageComboBoxEdit rokEdit;

		private DevExpress.XtraEditors.ImageComboBoxEdit miesiacEdit;

		private CommonControls.TortazoLinkLabel miesiacNastepnyLink;

		/// <summary>
		/// Only builds the controls; initial values are assigned in Load.
		/// </summary>
		public FNowyRejestrZakupu()
		{
			this.InitializeComponent();
		}

		public RejestrZakupuVAT Rejestr
		{
			get
			{
				return this._Rejestr;
			}
			set
			{
				this._Rejestr = value;
			}
		}

		/// <summary>
		/// Closes with Cancel and leaves Rejestr as it was, so a caller that checks DialogResult
		/// does not read a register.
		/// </summary>
		private void Anuluj_Click(object sender, System.EventArgs e)
		{
			base.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			base.Close();
		}

		private void Zapisz_Click(object sender, System.EventArgs e)
		{
			// All three values are read at the moment OK is pressed, so the saved register matches
			// what the user sees.
			int podmiotId = DataGettingHelper.ToInt(this.podmiotEdit.EditValue);

			int rok = DataGettingHelper.ToInt(this.rokEdit.EditValue);

			int miesiac = DataGettingHelper.ToInt(this.miesiacEdit.EditValue);

			// This check repeats the live warning because OK can be pressed before any parameter
			// change has triggered it. On a duplicate, the dialog stays open and nothing is saved.
			if (RejestrZakupuVAT.IstniejeRejestr(podmiotId, rok, miesiac))
			{
				this.ostrzezenieLabel.Visible = true;

				return;
			}

			// Filled only after DataOd and DataDo are known, because the document query uses that
			// range.
			System.Collections.Generic.List<DatabaseLibraries.DatabaseObjectProvider.RejestrVAT.RejestrVATZakup.DokumentZakupuVAT> dokumenty;

			// First throws if the chosen ID is not among the cached companies.
			BaseClasses.Interfaces.Entities.IPodmiot podmiot = DatabaseCache.Cache.Podmioty.First(t => t.ID == podmiotId);

			DatabaseLibraries.DatabaseObjectProvider.RejestrVAT.RejestrVATZakup.RejestrZakupuVAT rejestr = new DatabaseLibraries.DatabaseObjectProvider.RejestrVAT.RejestrVATZakup.RejestrZakupuVAT();

			rejestr.PodmiotID = DataGettingHelper.ToInt(this.podmiotEdit.EditValue, 1);

			rejestr.PodmiotNazwa = podmiot.DoDrukuNazwa;

			rejestr.PodmiotAdres = podmiot.DoDrukuAdres;

			rejestr.PodmiotNip = podmiot.DoDrukuNip;

			// Period key in yyyymm form, e.g. 2023 and 7 give 202307. Comparing keys numerically
			// therefore orders periods chronologically.
			rejestr.Okres = (rok * 100) + miesiac;

			// DataOd and DataDo form the month's inclusive range, e.g. 2023 and 7 give 2023-07-01
			// to 2023-07-31.
			rejestr.DataOd = new System.DateTime(rok, miesiac, 1);

			// Last day of the month: the first of the next month minus one day, e.g. 2024-02-01
			// becomes 2024-02-29 in a leap year.
			rejestr.DataDo = new System.DateTime(rok, miesiac, 1).AddMonths(1).AddDays(-1);

			// Audit fields come from the signed-in user's profile.
			rejestr.DCUserID = CCommonSettings.CurrentUserProfile.Id;

			rejestr.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;

			rejestr.DCDate = System.DateTime.Now;

			// A new record is given the same user and timestamp for creation and last
			// modification.
			rejestr.DMUserID = rejestr.DCUserID;

			rejestr.DMUserName = rejestr.DCUserName;

			rejestr.DMDate = rejestr.DCDate;

			// Documents are sorted by inclusion date, then document type, then ID, so the
			// numbering is the same on every run even when several documents share a date. An
			// empty result still saves a register with no entries.
			dokumenty = NavBDRejestrVatDokumentZakupu.DajDokumenty(rejestr.DataOd, rejestr.DataDo, rejestr.PodmiotID).OrderBy(d => d.DataUjeciaWRejestrze).ThenBy(d => d.DokumentTyp).ThenBy(d => d.DokumentId).ToList();

			for (int i = 0; i < dokumenty.Count; i++)
			{
				DatabaseLibraries.DatabaseObjectProvider.RejestrVAT.RejestrVATZakup.DokumentZakupuVAT dokument = dokumenty[i];

				// Numbering starts at 1 and follows the sorted order. Every entry carries the
				// register's GUID, which is already known before saving.
				rejestr.Pozycje.Add(new DatabaseLibraries.DatabaseObjectProvider.RejestrVAT.RejestrDokument() { LP = i + 1, GuidRejestru = rejestr.GUID, GuidDokumentu = dokument.GUID, Dokument = dokument });
			}

			// The saved instance is what callers read through Rejestr once DialogResult is OK.
			this.Rejestr = DatabaseLibraries.DatabaseObjectProvider.RejestrVAT.RejestrVATZakup.RejestrZakupuVAT.ZapiszRejestr(rejestr);

			// DialogResult is set only after Rejestr holds the saved instance. If saving throws,
			// these lines are not reached and the dialog stays open.
			base.DialogResult = System.Windows.Forms.DialogResult.OK;

			base.Close();
		}

		/// <summary>
		/// Each assignment that changes a value raises EditValueChanged, so the warning is
		/// recomputed. The year is set first, so one lookup may run on a year and month pair before
		/// the final one.
		/// </summary>
		private void MiesiacButtonClick(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			this.rokEdit.EditValue = System.DateTime.Today.Year;

			this.miesiacEdit.EditValue = System.DateTime.Today.Month;
		}

		private void MiesiacPoprzedniButtonClick(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Starting from the first of the month keeps AddMonths from clamping the day, and
			// January steps back to December of the previous year.
			System.DateTime nowaData = new System.DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, 1).AddMonths(-1);

			this.rokEdit.EditValue = nowaData.Year;

			this.miesiacEdit.EditValue = nowaData.Month;
		}

		private void MiesiacNastepnyButtonClick(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Steps from today's month, not from the selected one, e.g. on 2023-12-15 it selects
			// January 2024.
			System.DateTime nowaData = new System.DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, 1).AddMonths(1);

			this.rokEdit.EditValue = nowaData.Year;

			this.miesiacEdit.EditValue = nowaData.Month;
		}

		/// <summary>
		/// Year and month are assigned before the company list is filled, while lBindingData is
		/// still false, so these assignments skip the lookup.
		/// </summary>
		private void NowyRejestrZakupu_Load(object sender, System.EventArgs e)
		{
			this.rokEdit.EditValue = System.DateTime.Today.Year;

			this.miesiacEdit.EditValue = System.DateTime.Today.Month;

			// -1 means the default company has not been found among the cached companies yet.
			int id = -1;

			foreach (BaseClasses.Interfaces.Entities.IPodmiot podmiot in DatabaseCache.Cache.Podmioty)
			{
				// Each item's value is the company ID, so podmiotEdit.EditValue holds an ID that
				// ToInt reads.
				this.podmiotEdit.Properties.Items.Add(new ImageComboBoxItem(podmiot.NazwaFirmy, podmiot.ID, -1));

				if (podmiot.ID == CCommonSettings.PodmiotDomyslny)
				{
					id = podmiot.ID;
				}
			}

			if (id >= 0)
			{
				this.podmiotEdit.EditValue = CCommonSettings.PodmiotDomyslny;
			}
			else
			{
				// If the default company is not in the cache, the first company listed is
				// selected. This needs at least one company in the cache.
				this.podmiotEdit.SelectedIndex = 0;
			}

			// This flag is set only after the initial values are assigned, so the EditValueChanged
			// events raised during Load skip the existence lookup.
			this.lBindingData = true;
		}

		/// <summary>
		/// Shared handler for company, year and month changes. It keeps the warning in step with
		/// whether a register already exists for the current selection.
		/// </summary>
		private void ParametryRejestruZmienione(object sender, System.EventArgs e)
		{
			// Returns without a lookup until Load has finished.
			if (this.lBindingData)
			{
				int podmiotId = DataGettingHelper.ToInt(this.podmiotEdit.EditValue);

				int rok = DataGettingHelper.ToInt(this.rokEdit.EditValue);

				int miesiac = DataGettingHelper.ToInt(this.miesiacEdit.EditValue);

				// The label follows the lookup result, so it hides again when the user picks a
				// combination that has no register yet.
				this.ostrzezenieLabel.Visible = RejestrZakupuVAT.IstniejeRejestr(podmiotId, rok, miesiac);
			}
		}

		/// <summary>
		/// InitializeComponent does not create this container, so it stays null and only the base
		/// disposal runs.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates the controls, fills the fixed year list and the month items valued 1 to 12, and
		/// wires company, year and month to one change handler and the form to its Load handler.
		/// </summary>
		private void InitializeComponent()
        {
			this.podmiotLabel = new DevExpress.XtraEditors.LabelControl();
			this.podmiotEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.rokLabel = new DevExpress.XtraEditors.LabelControl();
			this.miesiacLabel = new DevExpress.XtraEditors.LabelControl();
			this.ostrzezenieLabel = new DevExpress.XtraEditors.LabelControl();
			this.miesiacBiezacyLink = new CommonControls.TortazoLinkLabel();
			this.okButton = new CommonControls.TortazoButton();
			this.anulujButton = new CommonControls.TortazoButton();
			this.miesiacPoprzedniLink = new CommonControls.TortazoLinkLabel();
			this.naglowek = new CommonControls.TortazoHeader();
			this.rokEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.miesiacEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.miesiacNastepnyLink = new CommonControls.TortazoLinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.podmiotEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rokEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.miesiacEdit.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// podmiotLabel
			// 
			this.podmiotLabel.Location = new System.Drawing.Point(12, 129);
			this.podmiotLabel.Name = "l0";
			this.podmiotLabel.Size = new System.Drawing.Size(38, 13);
			this.podmiotLabel.TabIndex = 8;
			this.podmiotLabel.Text = "Podmiot:";
			// 
			// podmiotEdit
			// 
			this.podmiotEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.podmiotEdit.Location = new System.Drawing.Point(108, 126);
			this.podmiotEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.podmiotEdit.Name = "podmiot";
			this.podmiotEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.podmiotEdit.Properties.DropDownItemHeight = 20;
			this.podmiotEdit.Size = new System.Drawing.Size(454, 20);
			this.podmiotEdit.TabIndex = 2;
			this.podmiotEdit.EditValueChanged += new System.EventHandler(this.ParametryRejestruZmienione);
			// 
			// rokLabel
			// 
			this.rokLabel.Location = new System.Drawing.Point(12, 152);
			this.rokLabel.Name = "l1";
			this.rokLabel.Size = new System.Drawing.Size(18, 13);
			this.rokLabel.TabIndex = 9;
			this.rokLabel.Text = "Rok:";
			// 
			// miesiacLabel
			// 
			this.miesiacLabel.Location = new System.Drawing.Point(12, 175);
			this.miesiacLabel.Name = "l2";
			this.miesiacLabel.Size = new System.Drawing.Size(34, 13);
			this.miesiacLabel.TabIndex = 10;
			this.miesiacLabel.Text = "Miesiąc:";
			// 
			// ostrzezenieLabel
			// 
			this.ostrzezenieLabel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(204)))), ((int)(((byte)(229)))));
			this.ostrzezenieLabel.Appearance.Options.UseBackColor = true;
			this.ostrzezenieLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.ostrzezenieLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.ostrzezenieLabel.Location = new System.Drawing.Point(0, 84);
			this.ostrzezenieLabel.Name = "niepowtzOstrzezenia";
			this.ostrzezenieLabel.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.ostrzezenieLabel.Size = new System.Drawing.Size(574, 23);
			this.ostrzezenieLabel.TabIndex = 11;
			this.ostrzezenieLabel.Text = "Rejestr nie został utworzony. Rejestr zakupu o wskazanych parametrach już istnieje" +
    " w bazie danych.";
			this.ostrzezenieLabel.Visible = false;
			// 
			// miesiacBiezacyLink
			// 
			this.miesiacBiezacyLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.miesiacBiezacyLink.Location = new System.Drawing.Point(105, 195);
			this.miesiacBiezacyLink.Name = "miesiacBiezacy";
			this.miesiacBiezacyLink.Size = new System.Drawing.Size(122, 23);
			this.miesiacBiezacyLink.TabIndex = 3;
			this.miesiacBiezacyLink.TabStop = true;
			this.miesiacBiezacyLink.Text = "Bieżący miesiąc";
			this.miesiacBiezacyLink.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.miesiacBiezacyLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.MiesiacButtonClick);
			// 
			// okButton
			// 
			this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.okButton.Location = new System.Drawing.Point(406, 324);
			this.okButton.Name = "btnOk";
			this.okButton.Size = new System.Drawing.Size(75, 25);
			this.okButton.TabIndex = 6;
			this.okButton.Text = "&OK";
			this.okButton.Click += new System.EventHandler(this.Zapisz_Click);
			// 
			// anulujButton
			// 
			this.anulujButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.anulujButton.Location = new System.Drawing.Point(487, 324);
			this.anulujButton.Name = "btnAnuluj";
			this.anulujButton.Size = new System.Drawing.Size(75, 25);
			this.anulujButton.TabIndex = 7;
			this.anulujButton.Text = "Anuluj";
			this.anulujButton.Click += new System.EventHandler(this.Anuluj_Click);
			// 
			// miesiacPoprzedniLink
			// 
			this.miesiacPoprzedniLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.miesiacPoprzedniLink.Location = new System.Drawing.Point(105, 218);
			this.miesiacPoprzedniLink.Name = "miesiacPoprzedni";
			this.miesiacPoprzedniLink.Size = new System.Drawing.Size(122, 23);
			this.miesiacPoprzedniLink.TabIndex = 4;
			this.miesiacPoprzedniLink.TabStop = true;
			this.miesiacPoprzedniLink.Text = "Miesiąc poprzedni";
			this.miesiacPoprzedniLink.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.miesiacPoprzedniLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.MiesiacPoprzedniButtonClick);
			// 
			// naglowek
			// 
			this.naglowek.Dock = System.Windows.Forms.DockStyle.Top;
			this.naglowek.Location = new System.Drawing.Point(0, 0);
			this.naglowek.Name = "tortazoNaglowek";
			this.naglowek.Size = new System.Drawing.Size(574, 84);
			this.naglowek.TabIndex = 12;
			this.naglowek.Text = "Nowy rejestr zakupu VAT";
			// 
			// rokEdit
			// 
			this.rokEdit.Location = new System.Drawing.Point(108, 149);
			this.rokEdit.Name = "rok";
			this.rokEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.rokEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("2024", 2024, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("2023", 2023, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("2022", 2022, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("2021", 2021, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("2020", 2020, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("2019", 2019, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("2018", 2018, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("2017", 2017, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("2016", 2016, -1)});
			this.rokEdit.Size = new System.Drawing.Size(100, 20);
			this.rokEdit.TabIndex = 1;
			this.rokEdit.EditValueChanged += new System.EventHandler(this.ParametryRejestruZmienione);
			// 
			// miesiacEdit
			// 
			this.miesiacEdit.Location = new System.Drawing.Point(108, 172);
			this.miesiacEdit.Name = "miesiac";
			this.miesiacEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.miesiacEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("1 styczeń", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("2 luty", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("3 marzec", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("4 kwiecień", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("5 maj", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("6 czerwiec", 6, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("7 lipiec", 7, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("8 sierpień", 8, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("9 wrzesień", 9, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("10 październik", 10, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("11 listopad", 11, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("12 grudzień", 12, -1)});
			this.miesiacEdit.Size = new System.Drawing.Size(100, 20);
			this.miesiacEdit.TabIndex = 0;
			this.miesiacEdit.EditValueChanged += new System.EventHandler(this.ParametryRejestruZmienione);
			// 
			// miesiacNastepnyLink
			// 
			this.miesiacNastepnyLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.miesiacNastepnyLink.Location = new System.Drawing.Point(105, 241);
			this.miesiacNastepnyLink.Name = "miesiacNastepny";
			this.miesiacNastepnyLink.Size = new System.Drawing.Size(122, 23);
			this.miesiacNastepnyLink.TabIndex = 5;
			this.miesiacNastepnyLink.TabStop = true;
			this.miesiacNastepnyLink.Text = "Miesiąc następny";
			this.miesiacNastepnyLink.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.miesiacNastepnyLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.MiesiacNastepnyButtonClick);
			// 
			// FNowyRejestrZakupu
			// 
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(574, 361);
			this.Controls.Add(this.miesiacNastepnyLink);
			this.Controls.Add(this.miesiacEdit);
			this.Controls.Add(this.rokEdit);
			this.Controls.Add(this.miesiacBiezacyLink);
			this.Controls.Add(this.ostrzezenieLabel);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.anulujButton);
			this.Controls.Add(this.miesiacLabel);
			this.Controls.Add(this.miesiacPoprzedniLink);
			this.Controls.Add(this.rokLabel);
			this.Controls.Add(this.podmiotLabel);
			this.Controls.Add(this.podmiotEdit);
			this.Controls.Add(this.naglowek);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FNowyRejestrZakupu";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Nowy rejestr zakupu VAT";
			this.Load += new System.EventHandler(this.NowyRejestrZakupu_Load);
			((System.ComponentModel.ISupportInitialize)(this.podmiotEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rokEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.miesiacEdit.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
