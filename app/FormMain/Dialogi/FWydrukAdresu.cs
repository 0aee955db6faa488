/*
 * Lets the user pick a contractor, a podmiot and an address print template, then shows a preview
 * of the contractor's address through Drukarnia. The constructor builds the controls and fills the
 * template and podmiot lists synchronously from the database cache. The contractor list is read on
 * a background task when the form loads and is filled in afterwards. Callers set IdKontrahenta and
 * IdPodmiotu before showing the form, and both OnLoad and LoadKontrahenci select them. The chosen
 * template id is saved to user settings on closing and restored the next time the form is
 * constructed.
 */
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.Interfaces;
using BaseClasses.Interfaces.Entities;
using CommonControls;
using DatabaseLibraries;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Wydruki;
using static BaseClasses.Helpers.TaskHelper;

namespace FormMain.Dialogi
{
    /// <summary>
    /// Formatka ułatwiająca wydruk adresu kontrahenta.
    /// </summary>
    public class FWydrukAdresu : FBaseForm
    {
        #region Prywatne

        /// <summary>
        /// Podmioty that are neither deleted nor closed, taken from the cache by LoadDataAsync1. It
        /// holds only what that method filtered; items added to the combo carry each podmiot's ID
        /// as their value.
        /// </summary>
        List<IPodmiot> Podmioty;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton PrintButton;
        private DevExpress.XtraEditors.SimpleButton AnulujButton;
        private DevExpress.XtraEditors.LabelControl SzablonWydrukuLabel;
        private DevExpress.XtraEditors.ImageComboBoxEdit SzablonWydrukuComboBoxEdit;
        private CommonControls.TortazoHeader NaglowekHeader;
        private CommonControls.TortazoButton SzablonWydrukuSchemaButton;
        private DevExpress.XtraEditors.ImageComboBoxEdit PodmiotyComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl PodmiotyLabel;
        private DevExpress.XtraEditors.ImageComboBoxEdit KontrahenciComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl KontrahenciLabel;
        private CommonControls.TortazoButton DrukujAdresButton;

        #endregion

        /// <summary>
        /// Order matters here: the controls must exist before the two list loaders add items to
        /// them. Both loaders run synchronously from the cache. The contractor list is left empty
        /// until the Load event starts LoadDataAsync.
        /// </summary>
        public FWydrukAdresu()
        {
            InitializeComponents();
            LadujSzablonyWydruku();
            LoadDataAsync1();
        }

        #region Publiczne

        /// <summary>
        /// Must be set before the form loads, because OnLoad and LoadKontrahenci copy it into the
        /// contractor combo. The value is matched against item values, so it should be a contractor
        /// Id.
        /// </summary>
        public int IdKontrahenta { get; set; }
        /// <summary>
        /// Copied into the podmiot combo in OnLoad. This replaces the first-podmiot default chosen
        /// in the constructor, so leaving it at 0 selects no matching item.
        /// </summary>
        public int IdPodmiotu { get; set; }

        #region Pola odczytu danych z formatki
        /// <summary>
        /// Reads the current template selection directly from the combo, converted by
        /// DataGettingHelper.ToInt, so it reflects the user's latest choice at the moment it is
        /// read.
        /// </summary>
        public int IdSzablonuWydruku => DataGettingHelper.ToInt(SzablonWydrukuComboBoxEdit.EditValue);
        #endregion

        #endregion

        #region Zdarzenia formatki

        /// <summary>
        /// Opens the schema editor for whichever template is selected now, passing this form as the
        /// first argument.
        /// </summary>
        private void SzablonWydrukuSchemaButton_Click(object sender, EventArgs e)
        {
            int id = DataGettingHelper.ToInt(SzablonWydrukuComboBoxEdit.EditValue);
            Drukarnia.EditSchema(this, id);
        }

        /// <summary>
        /// The form is hidden first, so only the print preview is visible while it runs. The form
        /// closes only after PrintSelectedAdres returns.
        /// </summary>
        private void PrintButton_Click(object sender, EventArgs e)
        {
            Visible = false;
            PrintSelectedAdres();
            Close();
        }

        /// <summary>
        /// Wired to DrukujAdresButton in InitializeComponents. It prints a preview of the same
        /// selection as PrintButton but leaves the dialog open, so the user can print several
        /// addresses in one session.
        /// </summary>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            PrintSelectedAdres();
        }

        /// <summary>
        /// Raised from base.OnLoad inside the OnLoad override below. The background contractor load
        /// therefore starts before OnLoad assigns the preselected ids.
        /// </summary>
        private void FWydrukAdresu_Load(object sender, EventArgs e)
        {
            LoadDataAsync();
        }

        #region Metody obsługi zdarzeń formatki

        /// <summary>
        /// Closing the form here also runs OnClosing, so the template choice is saved on this path
        /// too.
        /// </summary>
        protected override void FormCancel()
        {
            Close();
        }

        /// <summary>
        /// Every close path passes through here, whether by button, cancel or the window frame. The
        /// selected template id is written to the setting that LadujSzablonyWydruku reads on the
        /// next construction.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);

            UstawieniaHelper.SetInt(UstawienieName.IdSzablonumWydrukuAdresu, DataGettingHelper.ToInt(SzablonWydrukuComboBoxEdit.EditValue));
        }

        /// <summary>
        /// base.OnLoad runs first and fires the Load event, which only starts the background task.
        /// At this point the contractor combo usually has no items yet, so LoadKontrahenci assigns
        /// IdKontrahenta again once the items arrive.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            KontrahenciComboBoxEdit.EditValue = IdKontrahenta;
            PodmiotyComboBoxEdit.EditValue = IdPodmiotu;
        }

        /// <summary>
        /// The three combo values are read at call time and turned into ints. The Drukarnia
        /// instance is created and disposed for each print, and the action is always Preview,
        /// whichever button triggered the call.
        /// </summary>
        private void PrintSelectedAdres()
        {
            using (var drukarnia = new Drukarnia(WaitMessage.TakNaKarteLubPodglad))
                drukarnia.WydrukAdresKontrahenta(DataGettingHelper.ToInt(KontrahenciComboBoxEdit.EditValue), DataGettingHelper.ToInt(PodmiotyComboBoxEdit.EditValue), DataGettingHelper.ToInt(SzablonWydrukuComboBoxEdit.EditValue), Drukarnia.PrintAction.Preview);
        }

        /// <summary>
        /// The navigator is given an empty string and a page size of int.MaxValue, so FirstPage
        /// returns every row in one page. Rows are turned into CKontrahent objects and sorted by
        /// NazwaFirmy. The list is built inside the task.
        /// </summary>
        private void LoadDataAsync()
        {
            Task.Factory.StartNew(() =>
            {
                using (NavBDKontrahenci navigator = new NavBDKontrahenci(string.Empty))
                {
                    navigator.PageSize = int.MaxValue;
                    return navigator.FirstPage().Rows
                            .OfType<System.Data.DataRow>()
                            .Select(r => CKontrahent.UtworzDokument(r))
                            .OrderBy(k => k.NazwaFirmy)
                            .ToList();
                }
            })
            .ThenExecuteAction(this, LoadKontrahenci, false);
        }

        #endregion

        /// <summary>
        /// The combo is disabled while items are added, so the user cannot pick from a half-filled
        /// list. Each item shows NazwaFirmy and holds the contractor Id as its value. Setting
        /// EditValue afterwards is what makes the IdKontrahenta preselection take effect.
        /// </summary>
        private void LoadKontrahenci(List<CKontrahent> kontrahenci)
        {
            KontrahenciComboBoxEdit.Enabled = false;
            foreach (var k in kontrahenci)
            {
                KontrahenciComboBoxEdit.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(k.NazwaFirmy, k.Id, 0));
            }

            KontrahenciComboBoxEdit.Enabled = true;
            KontrahenciComboBoxEdit.EditValue = IdKontrahenta;
        }

        /// <summary>
        /// Only templates whose Typ equals Drukarnia.RodzajWydruku are offered. A saved id above
        /// zero is restored as the selection. For example, a saved value of 12 selects the item
        /// with value 12. A missing setting returns -1 and a stored 0 is also not above zero, so in
        /// both cases the first item is selected.
        /// </summary>
        private void LadujSzablonyWydruku()
        {
            var szablony = DatabaseLibraries.DatabaseObjectProvider.Cache.DatabaseCache.Cache.SzablonyWydrukow.Where(s => s.Typ == Wydruki.Drukarnia.RodzajWydruku).ToList();

            foreach (var szablon in szablony)
            {
                SzablonWydrukuComboBoxEdit.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(szablon.Nazwa, szablon.Id, 0));
            }

            int id_szablonu_dokumentu = UstawieniaHelper.GetInt(UstawienieName.IdSzablonumWydrukuAdresu, -1);
            if (id_szablonu_dokumentu > 0)
                SzablonWydrukuComboBoxEdit.EditValue = id_szablonu_dokumentu;
            else
                SzablonWydrukuComboBoxEdit.SelectedIndex = 0;
        }

        /// <summary>
        /// Despite its name, this runs synchronously on the calling thread. It reads the cached
        /// podmioty, skips deleted and closed ones, and selects the first remaining one. First()
        /// throws if none remain.
        /// </summary>
        private void LoadDataAsync1()
        {
            Podmioty = DatabaseLibraries.DatabaseObjectProvider.Cache.DatabaseCache.Cache.Podmioty.Where(p => !p.Usuniety && !p.Zamkniety).ToList();

            foreach (var podmiot in Podmioty)
            {
                PodmiotyComboBoxEdit.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(podmiot.NazwaFirmy, podmiot.ID, 0));
            }
            PodmiotyComboBoxEdit.EditValue = Podmioty.First().ID;
        }
        #endregion

        /// <summary>
        /// Releases the components container when the form is disposed, then lets the base form
        /// dispose the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and positions every control, wires the click and Load handlers, and fixes the
        /// form size. The BeginInit and EndInit calls, together with SuspendLayout and
        /// ResumeLayout, batch the property changes so the combos and layout are initialised only
        /// once.
        /// </summary>
        private void InitializeComponents()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FWydrukAdresu));
            this.PrintButton = new DevExpress.XtraEditors.SimpleButton();
            this.AnulujButton = new DevExpress.XtraEditors.SimpleButton();
            this.SzablonWydrukuLabel = new DevExpress.XtraEditors.LabelControl();
            this.SzablonWydrukuComboBoxEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.NaglowekHeader = new CommonControls.TortazoHeader();
            this.SzablonWydrukuSchemaButton = new CommonControls.TortazoButton();
            this.PodmiotyComboBoxEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.PodmiotyLabel = new DevExpress.XtraEditors.LabelControl();
            this.KontrahenciComboBoxEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.KontrahenciLabel = new DevExpress.XtraEditors.LabelControl();
            this.DrukujAdresButton = new CommonControls.TortazoButton();
            ((System.ComponentModel.ISupportInitialize)(this.SzablonWydrukuComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PodmiotyComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KontrahenciComboBoxEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // PrintButton
            // 
            this.PrintButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // On a modal dialog, a DialogResult of OK makes the button set the form's result as
            // well; PrintButton_Click also closes the form explicitly.
            this.PrintButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.PrintButton.Location = new System.Drawing.Point(456, 324);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new System.Drawing.Size(75, 25);
            this.PrintButton.TabIndex = 0;
            this.PrintButton.Text = "Drukuj";
            this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
            // 
            // AnulujButton
            // 
            this.AnulujButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // AnulujButton has no Click handler; its Cancel DialogResult alone ends a modal
            // dialog, and OnClosing still saves the template choice.
            this.AnulujButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.AnulujButton.Location = new System.Drawing.Point(537, 324);
            this.AnulujButton.Name = "AnulujButton";
            this.AnulujButton.Size = new System.Drawing.Size(75, 25);
            this.AnulujButton.TabIndex = 1;
            this.AnulujButton.Text = "Anuluj";
            // 
            // SzablonWydrukuLabel
            // 
            this.SzablonWydrukuLabel.Enabled = false;
            this.SzablonWydrukuLabel.Location = new System.Drawing.Point(12, 146);
            this.SzablonWydrukuLabel.Name = "SzablonWydrukuLabel";
            this.SzablonWydrukuLabel.Size = new System.Drawing.Size(81, 13);
            this.SzablonWydrukuLabel.TabIndex = 6;
            this.SzablonWydrukuLabel.Text = "Szablon wydruku:";
            // 
            // SzablonWydrukuComboBoxEdit
            // 
            this.SzablonWydrukuComboBoxEdit.Location = new System.Drawing.Point(115, 143);
            this.SzablonWydrukuComboBoxEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.SzablonWydrukuComboBoxEdit.Name = "SzablonWydrukuComboBoxEdit";
            this.SzablonWydrukuComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SzablonWydrukuComboBoxEdit.Properties.DropDownItemHeight = 20;
            this.SzablonWydrukuComboBoxEdit.Properties.DropDownRows = 10;
            this.SzablonWydrukuComboBoxEdit.Size = new System.Drawing.Size(497, 20);
            this.SzablonWydrukuComboBoxEdit.TabIndex = 7;
            // 
            // NaglowekHeader
            // 
            this.NaglowekHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.NaglowekHeader.Location = new System.Drawing.Point(0, 0);
            this.NaglowekHeader.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.NaglowekHeader.Name = "NaglowekHeader";
            this.NaglowekHeader.Size = new System.Drawing.Size(624, 84);
            this.NaglowekHeader.TabIndex = 10;
            this.NaglowekHeader.Text = "Wydruk adresu";
            // 
            // SzablonWydrukuSchemaButton
            // 
            this.SzablonWydrukuSchemaButton.Image = ((System.Drawing.Image)(resources.GetObject("SzablonWydrukuSchemaButton.Image")));
            this.SzablonWydrukuSchemaButton.Location = new System.Drawing.Point(115, 166);
            this.SzablonWydrukuSchemaButton.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.SzablonWydrukuSchemaButton.Name = "SzablonWydrukuSchemaButton";
            this.SzablonWydrukuSchemaButton.Size = new System.Drawing.Size(158, 24);
            this.SzablonWydrukuSchemaButton.TabIndex = 8;
            this.SzablonWydrukuSchemaButton.Text = "Edytuj szablon";
            this.SzablonWydrukuSchemaButton.Click += new System.EventHandler(this.SzablonWydrukuSchemaButton_Click);
            // 
            // PodmiotyComboBoxEdit
            // 
            this.PodmiotyComboBoxEdit.Location = new System.Drawing.Point(115, 120);
            this.PodmiotyComboBoxEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.PodmiotyComboBoxEdit.Name = "PodmiotyComboBoxEdit";
            this.PodmiotyComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PodmiotyComboBoxEdit.Properties.DropDownItemHeight = 20;
            this.PodmiotyComboBoxEdit.Properties.DropDownRows = 10;
            this.PodmiotyComboBoxEdit.Size = new System.Drawing.Size(497, 20);
            this.PodmiotyComboBoxEdit.TabIndex = 5;
            // 
            // PodmiotyLabel
            // 
            this.PodmiotyLabel.Enabled = false;
            this.PodmiotyLabel.Location = new System.Drawing.Point(12, 123);
            this.PodmiotyLabel.Name = "PodmiotyLabel";
            this.PodmiotyLabel.Size = new System.Drawing.Size(63, 13);
            this.PodmiotyLabel.TabIndex = 4;
            this.PodmiotyLabel.Text = "Podmiot:";
            // 
            // KontrahenciComboBoxEdit
            // 
            this.KontrahenciComboBoxEdit.Location = new System.Drawing.Point(115, 97);
            this.KontrahenciComboBoxEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.KontrahenciComboBoxEdit.Name = "KontrahenciComboBoxEdit";
            this.KontrahenciComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KontrahenciComboBoxEdit.Properties.DropDownItemHeight = 20;
            this.KontrahenciComboBoxEdit.Properties.DropDownRows = 10;
            this.KontrahenciComboBoxEdit.Size = new System.Drawing.Size(497, 20);
            this.KontrahenciComboBoxEdit.TabIndex = 3;
            // 
            // KontrahenciLabel
            // 
            this.KontrahenciLabel.Enabled = false;
            this.KontrahenciLabel.Location = new System.Drawing.Point(12, 100);
            this.KontrahenciLabel.Name = "KontrahenciLabel";
            this.KontrahenciLabel.Size = new System.Drawing.Size(54, 13);
            this.KontrahenciLabel.TabIndex = 2;
            this.KontrahenciLabel.Text = "Kontrahent:";
            // 
            // DrukujAdresButton
            // 
            this.DrukujAdresButton.Image = ((System.Drawing.Image)(resources.GetObject("DrukujAdresButton.Image")));
            this.DrukujAdresButton.Location = new System.Drawing.Point(115, 193);
            this.DrukujAdresButton.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.DrukujAdresButton.Name = "DrukujAdresButton";
            this.DrukujAdresButton.Size = new System.Drawing.Size(158, 24);
            this.DrukujAdresButton.TabIndex = 9;
            this.DrukujAdresButton.Text = "Drukuj adres";
            // This button deliberately shares the handler named cancelButton_Click, which prints a
            // preview without closing the form.
            this.DrukujAdresButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // FWydrukAdresu
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 361);
            this.Controls.Add(this.DrukujAdresButton);
            this.Controls.Add(this.KontrahenciLabel);
            this.Controls.Add(this.KontrahenciComboBoxEdit);
            this.Controls.Add(this.PodmiotyLabel);
            this.Controls.Add(this.PodmiotyComboBoxEdit);
            this.Controls.Add(this.SzablonWydrukuSchemaButton);
            this.Controls.Add(this.SzablonWydrukuLabel);
            this.Controls.Add(this.NaglowekHeader);
            this.Controls.Add(this.SzablonWydrukuComboBoxEdit);
            this.Controls.Add(this.AnulujButton);
            this.Controls.Add(this.PrintButton);
            this.MaximizeBox = false;
            // The minimum and maximum sizes are equal, so the window cannot be resized; this is
            // why the controls use fixed locations.
            this.MaximumSize = new System.Drawing.Size(640, 400);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(640, 400);
            this.Name = "FWydrukAdresu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wydruk adresu";
            // This subscription is what starts the background contractor load, because the Load
            // event fires from base.OnLoad.
            this.Load += new System.EventHandler(this.FWydrukAdresu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.SzablonWydrukuComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PodmiotyComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KontrahenciComboBoxEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
