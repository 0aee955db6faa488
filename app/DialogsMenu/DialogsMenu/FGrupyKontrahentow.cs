/*
 * Builds a dialog where the user edits the names and visibility of thirty customer groups, then
 * saves them to the database. The constructor creates thirty pairs of a name box and a checkbox,
 * ten per panel, and gives each pair its array index as its Tag. OnLoad copies the Nazwa and
 * Widoczna columns of the first thirty rows of the table from FirstPage into the pairs. OK writes
 * the pairs back into the same rows and calls UpdateData, while Cancel closes without writing
 * anything. The checkbox enables or disables its name box, and leaving a blank name box unticks
 * its checkbox.
 */
using BaseClasses;
using BaseClasses.Helpers;
using CommonControls;
using DatabaseLibraries;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DialogsMenu
{
    public partial class FGrupyKontrahentow : FBaseForm
    {
        #region Private Fields

        /// <summary>
        /// Keeps the table returned by FirstPage from OnLoad until OK, so the same rows are edited
        /// and saved; it stays null if FirstPage returned null or threw EExPodmioty.
        /// </summary>
        private DataTable dttGrupa;

        private IContainer components;

        private NavBDGrupyKontrahentow BDGrup;

        private TortazoHeader baseHeader;

        /// <summary>
        /// Cbox[i] and TextEdits[i] form one pair and share the index stored in both Tags.
        /// </summary>
        private CheckEdit[] Cbox = new CheckEdit[30];

        private TortazoButton obroRel;

        private TortazoButton ObroRel1;

        private TortazoLabel tortazoLabel97;

        private TortazoLabel tortazoLabel98;

        private Panel panelControl2;

        private GroupControl groupControl1;

        private GroupControl groupControl2;

        private TortazoLabel tortazoLabel1;

        private TortazoLabel tortazoLabel2;

        private GroupControl groupControl3;

        private TortazoLabel tortazoLabel3;

        private TortazoLabel tortazoLabel4;

        private TextEdit[] TextEdits = new TextEdit[30];

        #endregion Private Fields

        #region Public Constructors

        public FGrupyKontrahentow()
        {
            InitializeComponent();
            // The database object lives as long as the form and is released in Dispose.
            BDGrup = new NavBDGrupyKontrahentow();
            // Layout is suspended while sixty controls are added, so the form is not laid out
            // again after each Add.
            SuspendLayout();
            for (int i = 0; i < 30; i++)
            {
                // Ten rows per panel, 23 pixels apart: group 13 (i = 12) sits in the second panel
                // at y = 43 + 46 = 89.
                int y = (i % 10) * 23;
                TextEdits[i] = new TextEdit();
                TextEdits[i].Location = new Point(5, 43 + y);
                TextEdits[i].Properties.MaxLength = 100;
                TextEdits[i].Size = new Size(193, 20);
                // Even tab stops go to names and odd ones to checkboxes, so Tab moves name,
                // checkbox, next name.
                TextEdits[i].TabIndex = 2 * (i);
                TextEdits[i].Tag = i;
                TextEdits[i].Leave += Text_Leave;
                Cbox[i] = new CheckEdit();
                Cbox[i].Location = new Point(204, 44 + y);
                Cbox[i].Size = new Size(30, 19);
                Cbox[i].TabIndex = 2 * (i) + 1;
                Cbox[i].Tag = i;
                Cbox[i].Text = string.Empty;
                Cbox[i].CheckedChanged += Cbox_CheckedChanged;
                // The index picks the panel: 0–9 go to the first, 10–19 to the second and 20–29 to
                // the third, so i = 25 lands in groupControl3 as its sixth row.
                if (i < 10)
                {
                    groupControl1.Controls.Add(TextEdits[i]);
                    groupControl1.Controls.Add(Cbox[i]);
                }
                else if (i < 20)
                {
                    groupControl2.Controls.Add(TextEdits[i]);
                    groupControl2.Controls.Add(Cbox[i]);
                }
                else if (i < 30)
                {
                    groupControl3.Controls.Add(TextEdits[i]);
                    groupControl3.Controls.Add(Cbox[i]);
                }
                // Checking here fires CheckedChanged, which enables every name box before the
                // database values arrive.
                Cbox[i].Checked = true;
            }
            ResumeLayout();
        }

        #endregion Public Constructors

        #region Protected Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The database object is released whether or not disposing is true, and set to null so
            // a second Dispose skips it.
            if (BDGrup != null)
            {
                BDGrup.Dispose(); 
                BDGrup = null;
            }
            base.Dispose(disposing);
        }

        #endregion Protected Methods

        #region Private Methods

        /// <summary>
        /// Tag holds the array index given in the constructor, so the sender maps straight to its
        /// pair without searching.
        /// </summary>
        private void Cbox_CheckedChanged(object sender, EventArgs e)
        {
            int i = (int)((CheckEdit)sender).Tag;
            if (Cbox[i].Checked)
                TextEdits[i].Enabled = true;
            else
                TextEdits[i].Enabled = false;
        }

        private void kbBtAnuluj_Click(object sender, EventArgs e)
        {
            // Nothing is copied into dttGrupa here, so on-screen edits are discarded.
            Close();
        }

        /// <summary>
        /// Row i holds the name and visibility of control i, so the table needs at least thirty
        /// rows; the same index is used when loading.
        /// </summary>
        private void kbBtOK_Click(object sender, EventArgs e)
        {
            // With no table there are no rows to write into, so the dialog only closes.
            if (dttGrupa == null)
            {
                Close();
                return;
            }
            for (int i = 0; i < 30; i++)
            {
                // Row i always takes pair i, which keeps save and load aligned.
                dttGrupa.Rows[i]["Nazwa"] = TextEdits[i].Text;
                dttGrupa.Rows[i]["Widoczna"] = Cbox[i].Checked;
            }
            try
            {
                // Save errors are only reported; the dialog still closes, so edits that failed to
                // save are lost.
                BDGrup.UpdateData();
            }
            catch (Exception exc)
            {
                ErrorHelper.HandleException(exc);
            }
            Close();
        }

        protected override void OnLoad(EventArgs e)
        {
            // base.OnLoad runs first; the fields are filled afterwards, before the form is shown.
            base.OnLoad(e);
            try
            {
                // When no table is returned, all thirty rows stay blank and visible, and OK then
                // closes without saving because there is no table to write into.
                dttGrupa = BDGrup.FirstPage();
                if (dttGrupa != null)
                {
                    for (int i = 0; i < 30; i++)
                    {
                        TextEdits[i].Text = DataGettingHelper.ToString(dttGrupa.Rows[i]["Nazwa"]);
                        // Enabled is set here as well, because CheckedChanged fires only when the
                        // loaded value differs from the true set in the constructor.
                        TextEdits[i].Enabled = DataGettingHelper.ToBool(dttGrupa.Rows[i]["Widoczna"]);
                        Cbox[i].Checked = DataGettingHelper.ToBool(dttGrupa.Rows[i]["Widoczna"]);
                    }
                }
            }
            catch (EExPodmioty ex)
            {
                ErrorHelper.HandleException(ex);
            }
        }

        /// <summary>
        ///   Required method for Designer support - do not modify
        ///   the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FGrupyKontrahentow));
            this.baseHeader = new CommonControls.TortazoHeader();
            this.obroRel = new CommonControls.TortazoButton();
            this.ObroRel1 = new CommonControls.TortazoButton();
            this.tortazoLabel97 = new CommonControls.TortazoLabel();
            this.tortazoLabel98 = new CommonControls.TortazoLabel();
            this.panelControl2 = new System.Windows.Forms.Panel();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.tortazoLabel1 = new CommonControls.TortazoLabel();
            this.tortazoLabel2 = new CommonControls.TortazoLabel();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.tortazoLabel3 = new CommonControls.TortazoLabel();
            this.tortazoLabel4 = new CommonControls.TortazoLabel();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // baseHeader
            // 
            this.baseHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.baseHeader.Location = new System.Drawing.Point(0, 0);
            this.baseHeader.Name = "baseHeader";
            this.baseHeader.Size = new System.Drawing.Size(797, 84);
            this.baseHeader.TabIndex = 18;
            this.baseHeader.Text = "Zarządzaj grupami kontrahentów";
            // 
            // obroRel
            // 
            this.obroRel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.obroRel.Location = new System.Drawing.Point(710, 13);
            this.obroRel.Name = "obroRel";
            this.obroRel.Size = new System.Drawing.Size(75, 25);
            this.obroRel.TabIndex = 20;
            this.obroRel.Text = "&Anuluj";
            this.obroRel.Click += new System.EventHandler(this.kbBtAnuluj_Click);
            // 
            // ObroRel1
            // 
            this.ObroRel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ObroRel1.Location = new System.Drawing.Point(629, 13);
            this.ObroRel1.Name = "ObroRel1";
            this.ObroRel1.Size = new System.Drawing.Size(75, 25);
            this.ObroRel1.TabIndex = 19;
            this.ObroRel1.Text = "&OK";
            this.ObroRel1.Click += new System.EventHandler(this.kbBtOK_Click);
            // 
            // tortazoLabel97
            // 
            this.tortazoLabel97.Location = new System.Drawing.Point(5, 24);
            this.tortazoLabel97.Name = "tortazoLabel97";
            this.tortazoLabel97.Size = new System.Drawing.Size(32, 13);
            this.tortazoLabel97.TabIndex = 1;
            this.tortazoLabel97.Text = "Nazwa";
            // 
            // tortazoLabel98
            // 
            this.tortazoLabel98.Location = new System.Drawing.Point(206, 24);
            this.tortazoLabel98.Name = "tortazoLabel98";
            this.tortazoLabel98.Size = new System.Drawing.Size(42, 13);
            this.tortazoLabel98.TabIndex = 2;
            this.tortazoLabel98.Text = "Widoczna";
            // 
            // panelControl2
            // 
            this.panelControl2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.panelControl2.Controls.Add(this.obroRel);
            this.panelControl2.Controls.Add(this.ObroRel1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 418);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(797, 50);
            this.panelControl2.TabIndex = 23;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.tortazoLabel97);
            this.groupControl1.Controls.Add(this.tortazoLabel98);
            this.groupControl1.Location = new System.Drawing.Point(12, 90);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(253, 318);
            this.groupControl1.TabIndex = 24;
            this.groupControl1.Text = "Grupa 1";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.tortazoLabel1);
            this.groupControl2.Controls.Add(this.tortazoLabel2);
            this.groupControl2.Location = new System.Drawing.Point(271, 90);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(254, 318);
            this.groupControl2.TabIndex = 25;
            this.groupControl2.Text = "Grupa 2";
            // 
            // tortazoLabel1
            // 
            this.tortazoLabel1.Location = new System.Drawing.Point(5, 24);
            this.tortazoLabel1.Name = "tortazoLabel1";
            this.tortazoLabel1.Size = new System.Drawing.Size(32, 13);
            this.tortazoLabel1.TabIndex = 1;
            this.tortazoLabel1.Text = "Nazwa";
            // 
            // tortazoLabel2
            // 
            this.tortazoLabel2.Location = new System.Drawing.Point(207, 24);
            this.tortazoLabel2.Name = "tortazoLabel2";
            this.tortazoLabel2.Size = new System.Drawing.Size(42, 13);
            this.tortazoLabel2.TabIndex = 2;
            this.tortazoLabel2.Text = "Widoczna";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.tortazoLabel3);
            this.groupControl3.Controls.Add(this.tortazoLabel4);
            this.groupControl3.Location = new System.Drawing.Point(531, 90);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(254, 318);
            this.groupControl3.TabIndex = 26;
            this.groupControl3.Text = "Grupa 3";
            // 
            // tortazoLabel3
            // 
            this.tortazoLabel3.Location = new System.Drawing.Point(5, 24);
            this.tortazoLabel3.Name = "tortazoLabel3";
            this.tortazoLabel3.Size = new System.Drawing.Size(32, 13);
            this.tortazoLabel3.TabIndex = 1;
            this.tortazoLabel3.Text = "Nazwa";
            // 
            // tortazoLabel4
            // 
            this.tortazoLabel4.Location = new System.Drawing.Point(207, 24);
            this.tortazoLabel4.Name = "tortazoLabel4";
            this.tortazoLabel4.Size = new System.Drawing.Size(42, 13);
            this.tortazoLabel4.TabIndex = 2;
            this.tortazoLabel4.Text = "Widoczna";
            // 
            // FGrupyKontrahentow
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(797, 468);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.baseHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FGrupyKontrahentow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zarządzaj grupami kontrahentów";
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// A cleared name hides its group: trimming to empty unticks the checkbox, which in turn
        /// disables the text box.
        /// </summary>
        private void Text_Leave(object sender, EventArgs e)
        {
            // The Tag maps the sender back to its pair, as in Cbox_CheckedChanged.
            int i = (int)((TextEdit)sender).Tag;
            // Trimming turns "  VIP " into "VIP" and a name of only spaces into an empty string,
            // which is what gets saved on OK.
            TextEdits[i].Text = TextEdits[i].Text.Trim();
            // Only an empty name changes the checkbox; a non-empty name leaves it as it is.
            // Ticking the box again later re-enables the empty name box.
            if (TextEdits[i].Text.Length == 0)
                Cbox[i].Checked = false;
        }

        #endregion Private Methods
    }
}
