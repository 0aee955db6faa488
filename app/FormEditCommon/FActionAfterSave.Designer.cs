namespace FormEditCommon
{
    partial class FActionAfterSave
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FActionAfterSave));
            this.lblActionFormHeader = new CommonControls.TortazoHeader();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.chbTakAutoPytanie = new DevExpress.XtraEditors.CheckEdit();
            this.lblBtnDrukujText = new DevExpress.XtraEditors.LabelControl();
            this.lblBtnZapiszPdfText = new DevExpress.XtraEditors.LabelControl();
            this.edtSciezkaMagazynowaniaPDF = new DevExpress.XtraEditors.ButtonEdit();
            this.lblActionFormText = new DevExpress.XtraEditors.LabelControl();
            this.lblBtnCustomActionText = new DevExpress.XtraEditors.LabelControl();
            this.lblBtnWyslijMailText = new DevExpress.XtraEditors.LabelControl();
            this.btnCustomAction = new DevExpress.XtraEditors.SimpleButton();
            this.btnSendToMail = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveToPdf = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnDrukuj = new DevExpress.XtraEditors.SimpleButton();
            this.edtDrukarka = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.progressInformation = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.edtSzablonyMaili = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chbTakAutoPytanie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSciezkaMagazynowaniaPDF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDrukarka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressInformation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSzablonyMaili.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblActionFormHeader
            // 
            this.lblActionFormHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblActionFormHeader.Location = new System.Drawing.Point(0, 0);
            this.lblActionFormHeader.Name = "lblActionFormHeader";
            this.lblActionFormHeader.Size = new System.Drawing.Size(784, 84);
            this.lblActionFormHeader.TabIndex = 1;
            this.lblActionFormHeader.Text = "Akcje po zapisaniu [NAZWA_DOKUMENTU]";
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.White;
            this.pnlMain.Controls.Add(this.edtSzablonyMaili);
            this.pnlMain.Controls.Add(this.chbTakAutoPytanie);
            this.pnlMain.Controls.Add(this.lblBtnDrukujText);
            this.pnlMain.Controls.Add(this.lblBtnZapiszPdfText);
            this.pnlMain.Controls.Add(this.edtSciezkaMagazynowaniaPDF);
            this.pnlMain.Controls.Add(this.lblActionFormText);
            this.pnlMain.Controls.Add(this.lblBtnCustomActionText);
            this.pnlMain.Controls.Add(this.lblBtnWyslijMailText);
            this.pnlMain.Controls.Add(this.btnCustomAction);
            this.pnlMain.Controls.Add(this.btnSendToMail);
            this.pnlMain.Controls.Add(this.btnSaveToPdf);
            this.pnlMain.Controls.Add(this.btnClose);
            this.pnlMain.Controls.Add(this.btnDrukuj);
            this.pnlMain.Controls.Add(this.edtDrukarka);
            this.pnlMain.Controls.Add(this.progressInformation);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 84);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Padding = new System.Windows.Forms.Padding(1);
            this.pnlMain.Size = new System.Drawing.Size(784, 417);
            this.pnlMain.TabIndex = 0;
            // 
            // chbTakAutoPytanie
            // 
            this.chbTakAutoPytanie.Location = new System.Drawing.Point(30, 371);
            this.chbTakAutoPytanie.Name = "chbTakAutoPytanie";
            this.chbTakAutoPytanie.Properties.Caption = "Nie pokazuj tego okna po zapisie dokumentu";
            this.chbTakAutoPytanie.Size = new System.Drawing.Size(227, 19);
            this.chbTakAutoPytanie.TabIndex = 12;
            // 
            // lblBtnDrukujText
            // 
            this.lblBtnDrukujText.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.lblBtnDrukujText.Appearance.Options.UseForeColor = true;
            this.lblBtnDrukujText.Location = new System.Drawing.Point(256, 56);
            this.lblBtnDrukujText.Name = "lblBtnDrukujText";
            this.lblBtnDrukujText.Size = new System.Drawing.Size(43, 13);
            this.lblBtnDrukujText.TabIndex = 2;
            this.lblBtnDrukujText.Text = "Drukarka";
            // 
            // lblBtnZapiszPdfText
            // 
            this.lblBtnZapiszPdfText.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.lblBtnZapiszPdfText.Appearance.Options.UseForeColor = true;
            this.lblBtnZapiszPdfText.Location = new System.Drawing.Point(256, 125);
            this.lblBtnZapiszPdfText.Name = "lblBtnZapiszPdfText";
            this.lblBtnZapiszPdfText.Size = new System.Drawing.Size(30, 13);
            this.lblBtnZapiszPdfText.TabIndex = 5;
            this.lblBtnZapiszPdfText.Text = "Folder";
            // 
            // edtSciezkaMagazynowaniaPDF
            // 
            this.edtSciezkaMagazynowaniaPDF.Location = new System.Drawing.Point(256, 145);
            this.edtSciezkaMagazynowaniaPDF.Name = "edtSciezkaMagazynowaniaPDF";
            this.edtSciezkaMagazynowaniaPDF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtSciezkaMagazynowaniaPDF.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtSciezkaMagazynowaniaPDF_ButtonClick);
            this.edtSciezkaMagazynowaniaPDF.Size = new System.Drawing.Size(498, 20);
            this.edtSciezkaMagazynowaniaPDF.TabIndex = 6;
            // 
            // lblActionFormText
            // 
            this.lblActionFormText.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(204)))), ((int)(((byte)(229)))));
            this.lblActionFormText.Appearance.Options.UseBackColor = true;
            this.lblActionFormText.Appearance.Options.UseTextOptions = true;
            this.lblActionFormText.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblActionFormText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblActionFormText.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblActionFormText.Location = new System.Drawing.Point(1, 1);
            this.lblActionFormText.Name = "lblActionFormText";
            this.lblActionFormText.Padding = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.lblActionFormText.Size = new System.Drawing.Size(782, 25);
            this.lblActionFormText.TabIndex = 0;
            this.lblActionFormText.Text = "Wybierz akcję, którą chcesz wykonać dla zapisanego dokumentu.";
            // 
            // lblBtnCustomActionText
            // 
            this.lblBtnCustomActionText.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.lblBtnCustomActionText.Appearance.Options.UseForeColor = true;
            this.lblBtnCustomActionText.Location = new System.Drawing.Point(256, 280);
            this.lblBtnCustomActionText.Name = "lblBtnCustomActionText";
            this.lblBtnCustomActionText.Size = new System.Drawing.Size(190, 13);
            this.lblBtnCustomActionText.TabIndex = 10;
            this.lblBtnCustomActionText.Text = "Własna akcja dla [NAZWA_DOKUMENTU]";
            // 
            // lblBtnWyslijMailText
            // 
            this.lblBtnWyslijMailText.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.lblBtnWyslijMailText.Appearance.Options.UseForeColor = true;
            this.lblBtnWyslijMailText.Location = new System.Drawing.Point(256, 195);
            this.lblBtnWyslijMailText.Name = "lblBtnWyslijMailText";
            this.lblBtnWyslijMailText.Size = new System.Drawing.Size(64, 13);
            this.lblBtnWyslijMailText.TabIndex = 8;
            this.lblBtnWyslijMailText.Text = "Szablon maila";
            // 
            // btnCustomAction
            // 
            this.btnCustomAction.Appearance.Options.UseTextOptions = true;
            this.btnCustomAction.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnCustomAction.Image = ((System.Drawing.Image)(resources.GetObject("btnCustomAction.Image")));
            this.btnCustomAction.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnCustomAction.ImageToTextIndent = 10;
            this.btnCustomAction.Location = new System.Drawing.Point(30, 265);
            this.btnCustomAction.Name = "btnCustomAction";
            this.btnCustomAction.Size = new System.Drawing.Size(190, 40);
            this.btnCustomAction.TabIndex = 9;
            this.btnCustomAction.Text = "Własna akcja";
            this.btnCustomAction.Click += new System.EventHandler(this.btnCustomAction_Click);
            // 
            // btnSendToMail
            // 
            this.btnSendToMail.Appearance.Options.UseTextOptions = true;
            this.btnSendToMail.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnSendToMail.Image = ((System.Drawing.Image)(resources.GetObject("btnSendToMail.Image")));
            this.btnSendToMail.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnSendToMail.ImageToTextIndent = 10;
            this.btnSendToMail.Location = new System.Drawing.Point(30, 195);
            this.btnSendToMail.Name = "btnSendToMail";
            this.btnSendToMail.Size = new System.Drawing.Size(190, 40);
            this.btnSendToMail.TabIndex = 7;
            this.btnSendToMail.Text = "Wyślij mailem:\r\n[NAZWA_DOKUMENTU]";
            this.btnSendToMail.Click += new System.EventHandler(this.btnSendToMail_Click);
            // 
            // btnSaveToPdf
            // 
            this.btnSaveToPdf.Appearance.Options.UseTextOptions = true;
            this.btnSaveToPdf.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnSaveToPdf.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveToPdf.Image")));
            this.btnSaveToPdf.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnSaveToPdf.ImageToTextIndent = 10;
            this.btnSaveToPdf.Location = new System.Drawing.Point(30, 125);
            this.btnSaveToPdf.Name = "btnSaveToPdf";
            this.btnSaveToPdf.Size = new System.Drawing.Size(190, 40);
            this.btnSaveToPdf.TabIndex = 4;
            this.btnSaveToPdf.Text = "Zapisz do PDF:\r\n[NAZWA_DOKUMENTU]";
            this.btnSaveToPdf.Click += new System.EventHandler(this.btnSaveToPdf_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(634, 350);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(120, 40);
            this.btnClose.TabIndex = 13;
            this.btnClose.Text = "Zamknij";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnDrukuj
            // 
            this.btnDrukuj.Appearance.Options.UseTextOptions = true;
            this.btnDrukuj.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnDrukuj.Image = ((System.Drawing.Image)(resources.GetObject("btnDrukuj.Image")));
            this.btnDrukuj.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnDrukuj.ImageToTextIndent = 10;
            this.btnDrukuj.Location = new System.Drawing.Point(30, 55);
            this.btnDrukuj.Name = "btnDrukuj";
            this.btnDrukuj.Size = new System.Drawing.Size(190, 40);
            this.btnDrukuj.TabIndex = 1;
            this.btnDrukuj.Text = "Drukuj:\r\n[NAZWA_DOKUMENTU]";
            this.btnDrukuj.Click += new System.EventHandler(this.btnDrukuj_Click);
            // 
            // edtDrukarka
            // 
            this.edtDrukarka.Location = new System.Drawing.Point(256, 75);
            this.edtDrukarka.Name = "edtDrukarka";
            this.edtDrukarka.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDrukarka.Properties.DropDownItemHeight = 20;
            this.edtDrukarka.Properties.DropDownRows = 10;
            this.edtDrukarka.Properties.Sorted = true;
            this.edtDrukarka.Size = new System.Drawing.Size(498, 20);
            this.edtDrukarka.TabIndex = 3;
            // 
            // progressInformation
            // 
            this.progressInformation.EditValue = 0;
            this.progressInformation.Location = new System.Drawing.Point(30, 340);
            this.progressInformation.Name = "progressInformation";
            this.progressInformation.Size = new System.Drawing.Size(724, 25);
            this.progressInformation.TabIndex = 11;
            this.progressInformation.Visible = false;
            // 
            // edtSzablonyMaili
            // 
            this.edtSzablonyMaili.Location = new System.Drawing.Point(256, 215);
            this.edtSzablonyMaili.Name = "edtSzablonyMaili";
            this.edtSzablonyMaili.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtSzablonyMaili.Properties.DropDownItemHeight = 20;
            this.edtSzablonyMaili.Properties.DropDownRows = 10;
            this.edtSzablonyMaili.Properties.Sorted = true;
            this.edtSzablonyMaili.Size = new System.Drawing.Size(498, 20);
            this.edtSzablonyMaili.TabIndex = 14;
            // 
            // FActionAfterSave
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 501);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.lblActionFormHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(640, 400);
            this.Name = "FActionAfterSave";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Akcje po zapisaniu [NAZWA_DOKUMENTU]";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FActionAfterSave_FormClosing);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chbTakAutoPytanie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSciezkaMagazynowaniaPDF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDrukarka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressInformation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSzablonyMaili.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private CommonControls.TortazoHeader lblActionFormHeader;
        private System.Windows.Forms.Panel pnlMain;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnDrukuj;
        private DevExpress.XtraEditors.LabelControl lblBtnCustomActionText;
        private DevExpress.XtraEditors.LabelControl lblBtnWyslijMailText;
        private DevExpress.XtraEditors.SimpleButton btnCustomAction;
        private DevExpress.XtraEditors.SimpleButton btnSendToMail;
        private DevExpress.XtraEditors.SimpleButton btnSaveToPdf;
        private DevExpress.XtraEditors.LabelControl lblActionFormText;
        private DevExpress.XtraEditors.LabelControl lblBtnDrukujText;
        private DevExpress.XtraEditors.LabelControl lblBtnZapiszPdfText;
        private DevExpress.XtraEditors.ButtonEdit edtSciezkaMagazynowaniaPDF;
        private DevExpress.XtraEditors.ImageComboBoxEdit edtDrukarka;
        private DevExpress.XtraEditors.CheckEdit chbTakAutoPytanie;
        private DevExpress.XtraEditors.MarqueeProgressBarControl progressInformation;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private DevExpress.XtraEditors.ImageComboBoxEdit edtSzablonyMaili;
    }
}
